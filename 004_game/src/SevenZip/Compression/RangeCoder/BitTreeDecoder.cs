/*
 * Decodes n-bit symbols from a range decoder by walking a binary tree of adaptive bit models, one
 * model per node. Init must run before decoding. Decode reads bits most significant first, and
 * ReverseDecode reads them least significant first.
 */
using System;

namespace SevenZip.Compression.RangeCoder
{
    internal struct BitTreeDecoder
    {
        BitDecoder[] Models;
        int NumBitLevels;

        public BitTreeDecoder(int numBitLevels)
        {
            NumBitLevels = numBitLevels;
            // Node 1 is the root, and node m has children 2m and 2m+1, so indexes 1 to 2^n-1 are
            // used and index 0 is never read.
            Models = new BitDecoder[1 << numBitLevels];
        }

        public void Init()
        {
            for (UInt32 i = 1; i < (1 << NumBitLevels); i++)
                Models[i].Init();
        }

        /// <summary>
        /// For n=3 and bits 1,1,0, m goes 1→3→7→14, and subtracting 8 strips the leading marker bit
        /// to give 6.
        /// </summary>
        public uint Decode(Decoder rangeDecoder)
        {
            uint m = 1;
            for (int bitIndex = NumBitLevels; bitIndex > 0; bitIndex--)
                m = (m << 1) + Models[m].Decode(rangeDecoder);
            return m - ((uint)1 << NumBitLevels);
        }

        public uint ReverseDecode(Decoder rangeDecoder)
        {
            uint m = 1;
            UInt32 symbol = 0;
            for (int bitIndex = 0; bitIndex < NumBitLevels; bitIndex++)
            {
                uint bit = Models[m].Decode(rangeDecoder);
                m <<= 1;
                m += bit;
                symbol |= (bit << bitIndex);
            }
            return symbol;
        }

        /// <summary>
        /// Does the same walk over a shared array, using slots startIndex+1 to startIndex+2^n-1;
        /// bits 1,1,0 give symbol 3.
        /// </summary>
        public static uint ReverseDecode(BitDecoder[] Models, uint startIndex,
                                         Decoder rangeDecoder, int NumBitLevels)
        {
            uint m = 1;
            UInt32 symbol = 0;
            for (int bitIndex = 0; bitIndex < NumBitLevels; bitIndex++)
            {
                uint bit = Models[startIndex + m].Decode(rangeDecoder);
                m <<= 1;
                m += bit;
                symbol |= (bit << bitIndex);
            }

            return symbol;
        }
    }
}
