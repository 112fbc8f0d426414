// Stands in for lz4net's pure-C# codec (LZ4ps.LZ4Codec): hands on to K4os.Compression.LZ4.
namespace LZ4ps
{
	public static class LZ4Codec
	{
		// Decodes one raw LZ4 block; gives the number of bytes written to output.
		public static int Decode32(byte[] input, int inputOffset, int inputLength, byte[] output, int outputOffset, int outputLength)
		{
			return K4os.Compression.LZ4.LZ4Codec.Decode(input, inputOffset, inputLength, output, outputOffset, outputLength);
		}
	}
}
