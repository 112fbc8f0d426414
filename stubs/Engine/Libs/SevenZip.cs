// Stands in for the LZMA SDK's C# decoder (SevenZip.Compression.*): LZMA.Decoder hands on to SharpCompress; RangeCoder.Decoder/BitDecoder do the range decoding for the client's BitTreeDecoder.cs.
using System;
using System.IO;

namespace SevenZip
{
	public interface ICodeProgress
	{
		void SetProgress(Int64 inSize, Int64 outSize);
	}
}

namespace SevenZip.Compression.LZMA
{
	public class Decoder
	{
		byte[] properties = new byte[5];

		// The first five bytes are the LZMA properties (lc/lp/pb and the dictionary size).
		public void SetDecoderProperties(byte[] properties)
		{
			Array.Copy(properties, this.properties, 5);
		}

		public void Code(Stream inStream, Stream outStream, Int64 inSize, Int64 outSize, ICodeProgress progress)
		{
			new SharpCompress.Compressors.LZMA.LzmaStream(properties, inStream, inSize, outSize).CopyTo(outStream);
		}
	}
}

namespace SevenZip.Compression.RangeCoder
{
	public class Decoder
	{
		public const uint kTopValue = (1 << 24);
		public uint Range;
		public uint Code;
		public Stream Stream;

		public void Init(Stream stream)
		{
			Stream = stream;
			Code = 0;
			Range = 0xFFFFFFFF;
			for (int i = 0; i < 5; i++)
				Code = (Code << 8) | (byte)Stream.ReadByte();
		}
	}

	// One adaptive bit probability (11-bit model), decoded against the range decoder.
	public struct BitDecoder
	{
		public const int kNumBitModelTotalBits = 11;
		public const uint kBitModelTotal = (1 << kNumBitModelTotalBits);
		const int kNumMoveBits = 5;

		uint Prob;

		public void Init() { Prob = kBitModelTotal >> 1; }

		public uint Decode(Decoder rangeDecoder)
		{
			uint newBound = (rangeDecoder.Range >> kNumBitModelTotalBits) * Prob;
			uint bit;
			if (rangeDecoder.Code < newBound)
			{
				rangeDecoder.Range = newBound;
				Prob += (kBitModelTotal - Prob) >> kNumMoveBits;
				bit = 0;
			}
			else
			{
				rangeDecoder.Range -= newBound;
				rangeDecoder.Code -= newBound;
				Prob -= Prob >> kNumMoveBits;
				bit = 1;
			}
			if (rangeDecoder.Range < Decoder.kTopValue)
			{
				rangeDecoder.Code = (rangeDecoder.Code << 8) | (byte)rangeDecoder.Stream.ReadByte();
				rangeDecoder.Range <<= 8;
			}
			return bit;
		}
	}
}
