/*
 * Scrambles a byte buffer in place in two passes. First a key pass XORs bytes with _key, in runs
 * whose lengths come from _trip. Then a block pass walks blocks of 2n bytes, with n taken in turn
 * from _swap, reversing, swapping or XOR-mixing the halves. Decrypt runs the same two passes in
 * the opposite order. Each block operation is its own inverse, so running them again restores the
 * input.
 */
using System.Security.Cryptography;

public class TCPEncryption
{
    private static byte[] _key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
	/// <summary>
	/// Every entry is positive, so each inner run handles at least one byte and the key pass always
	/// ends.
	/// </summary>
	private static int[] _trip = { 3, 5, 10, 15, 20, 11, 4, 7, 8 };
	private static int[] _swap = { 4, 10, 20, 7, 6, 9, 3, 7, 4 };
	
	public static byte[] Encrypt(byte[] inputByteArray, string strKey)
    {
		// Works on the caller's array and returns that same array, so the input is overwritten.
		int len = inputByteArray.Length;
		int keylen = _key.Length;
		int tripstep = 0;
		int i = 0;
		while (i < len)
		{
			// tripstep moves on after every byte, and the bound is read again on each check.
			// Starting at tripstep 0, the first run XORs bytes 0 to 5 with key bytes 0 to 5, then
			// stops because j = 6 is not below _trip[6] = 4. The next run starts again from key
			// byte 0.
			for (int j = 0; j < _trip[tripstep]; j++)
			{
				if (i >= len)
				{
					break;
				}
				inputByteArray[i] = (byte)(inputByteArray[i] ^ _key[j % keylen]);
				i++;
				tripstep++;
				if (tripstep >= _trip.Length)
				{
					tripstep = 0;
				}
			}
		}
		
		i = 0;
		int swapstep = 0;
		while (i < len)
		{
			// A block that would run past the end stops the pass, so the remaining tail gets only
			// the key pass. For a 10-byte array, the first 8-byte block fits, then 8 + 20 > 10
			// ends the pass.
			if (i + _swap[swapstep]*2 > len)
			{
				break;
			}
			for (int j = 0; j < _swap[swapstep]; j++)
			{
				byte temp = inputByteArray[i + j];
				// The mode cycles with swapstep. Mode 0 reverses the block. Mode 1 swaps its
				// halves. Mode 2 XORs the first half with the second. Mode 3 XORs the first half
				// with the second half read backwards. Starting at 0: bytes 0 to 7 are reversed,
				// then bytes 8 to 17 swap with 18 to 27, then bytes 28 to 47 are XORed with 48 to
				// 67.
				if (swapstep % 4 == 0)
				{
					inputByteArray[i + j] = inputByteArray[i + _swap[swapstep]*2 - j - 1];
					inputByteArray[i + _swap[swapstep]*2 - j - 1] = temp;
				}
				else if (swapstep % 4 == 1)
				{
					inputByteArray[i + j] = inputByteArray[i + _swap[swapstep] + j];
					inputByteArray[i + _swap[swapstep] + j] = temp;
				}
				else if (swapstep % 4 == 2)
				{
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep] + j]);
				}
				else if (swapstep % 4 == 3)
				{
					// For j below n, the index 2n-j-1 is always in the second half, which this
					// mode never changes, so repeating it restores the first half.
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep]*2 - j - 1]);
				}
			}
			i += _swap[swapstep]*2;
			swapstep++;
			if (swapstep >= _swap.Length)
			{
				swapstep = 0;
			}
		}

        return inputByteArray;
    }
	
	public static byte[] Decrypt(byte[] inputByteArray, string strKey)
    {
        int len = inputByteArray.Length;
		int keylen = _key.Length;
		int i = 0;
		int swapstep = 0;
		while (i < len)
		{
			if (i + _swap[swapstep]*2 > len)
			{
				break;
			}
			for (int j = 0; j < _swap[swapstep]; j++)
			{
				byte temp = inputByteArray[i + j];
				if (swapstep % 4 == 0)
				{
					inputByteArray[i + j] = inputByteArray[i + _swap[swapstep]*2 - j - 1];
					inputByteArray[i + _swap[swapstep]*2 - j - 1] = temp;
				}
				else if (swapstep % 4 == 1)
				{
					inputByteArray[i + j] = inputByteArray[i + _swap[swapstep] + j];
					inputByteArray[i + _swap[swapstep] + j] = temp;
				}
				else if (swapstep % 4 == 2)
				{
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep] + j]);
				}
				else if (swapstep % 4 == 3)
				{
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep]*2 - j - 1]);
				}
			}
			i += _swap[swapstep]*2;
			swapstep++;
			if (swapstep >= _swap.Length)
			{
				swapstep = 0;
			}
		}
		i = 0;
		int tripstep = 0;
		while (i < len)
		{
			for (int j = 0; j < _trip[tripstep]; j++)
			{
				if (i >= len)
				{
					break;
				}
				inputByteArray[i] = (byte)(inputByteArray[i] ^ _key[j % keylen]);
				i++;
				tripstep++;
				if (tripstep >= _trip.Length)
				{
					tripstep = 0;
				}
			}
		}
        return inputByteArray;
    }
}
