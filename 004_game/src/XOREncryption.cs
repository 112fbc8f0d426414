/*
 * Applies the same two-pass in-place scheme and mode order as TCPEncryption, with much larger run
 * and block sizes. Decrypt takes an offset: both passes start there and use the whole array length
 * as the bound. Decrypt(buf, k) therefore undoes Encrypt run over just the bytes from k onward.
 */
using System.Security.Cryptography;

public class XOREncryption
{
    private static byte[] _key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
	private static int[] _trip = { 60, 8, 30, 15, 100, 160, 4, 200, 80 };
	/// <summary>
	/// The first block is 2 × 80 = 160 bytes, so inputs shorter than that get only the key pass.
	/// </summary>
	private static int[] _swap = { 80, 20, 50, 7, 10, 150, 16, 70, 9 };
	
	public static byte[] Encrypt(byte[] inputByteArray, string strKey)
    {
		// Overwrites and returns the caller's array.
		int len = inputByteArray.Length;
		int keylen = _key.Length;
		int tripstep = 0;
		int i = 0;
		while (i < len)
		{
			// From tripstep 0, the first run covers bytes 0 to 5 and stops when j = 6 is not below
			// _trip[6] = 4.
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
			// The block pass ends at the first block that does not fit, leaving the tail after the
			// key pass only.
			if (i + _swap[swapstep]*2 > len)
			{
				break;
			}
			for (int j = 0; j < _swap[swapstep]; j++)
			{
				byte temp = inputByteArray[i + j];
				// Mode 0 reverses the block, mode 1 swaps its halves, mode 2 XORs the first half
				// with the second, and mode 3 XORs it with the second half read backwards. None of
				// these modes changes the half it reads, so each is its own inverse.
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

        return inputByteArray;
    }
	
	public static byte[] Decrypt(byte[] inputByteArray, int offset, string strKey)
    {
        int len = inputByteArray.Length;
		int keylen = _key.Length;
		// Bytes before offset are never touched. The block-fit test i + 2n > len matches the test
		// Encrypt would make on a buffer len - offset long.
		int i = offset;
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
		// The key pass restarts at offset with tripstep 0, matching Encrypt's pass over the
		// shorter buffer.
		i = offset;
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
