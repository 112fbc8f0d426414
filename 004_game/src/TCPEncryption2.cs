/*
 * Uses the same two-pass in-place scheme as TCPEncryption, with different _trip and _swap tables
 * and a different mode order. Mode 1 XORs with the mirrored second half, and mode 3 swaps the
 * halves. Decrypt applies the block pass and then the key pass. Every block operation leaves the
 * half it reads unchanged or is a plain exchange, so repeating it is its own inverse.
 */
using System.Security.Cryptography;

public class TCPEncryption2
{
    private static byte[] _key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
	/// <summary>
	/// All entries are positive, so the key pass always moves forward.
	/// </summary>
	private static int[] _trip = { 5, 8, 10, 4, 20, 15, 6, 12, 7 };
	private static int[] _swap = { 8, 4, 11, 4, 5, 12, 16, 7, 9 };
	
	public static byte[] Encrypt(byte[] inputByteArray, string strKey)
    {
		// The buffer is changed in place and returned, not copied.
		int len = inputByteArray.Length;
		int keylen = _key.Length;
		int tripstep = 0;
		int i = 0;
		while (i < len)
		{
			// tripstep advances on every byte, so run lengths do not follow the table one entry
			// per run. From tripstep 0, the first run covers bytes 0 to 5 and ends when j = 6
			// meets _trip[6] = 6.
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
			// Bytes past the last whole block are left to the key pass alone.
			if (i + _swap[swapstep]*2 > len)
			{
				break;
			}
			for (int j = 0; j < _swap[swapstep]; j++)
			{
				byte temp = inputByteArray[i + j];
				// Worked from the start: bytes 0 to 15 are reversed (n = 8). Bytes 16 to 19 are
				// XORed with bytes 27 down to 24. Bytes 24 to 34 are XORed with 35 to 45. Bytes 46
				// to 49 swap with 50 to 53.
				if (swapstep % 4 == 0)
				{
					inputByteArray[i + j] = inputByteArray[i + _swap[swapstep]*2 - j - 1];
					inputByteArray[i + _swap[swapstep]*2 - j - 1] = temp;
				}
				else if (swapstep % 4 == 1)
				{
					// The mirrored index 2n-j-1 lies in the second half, which this mode leaves
					// untouched, so repeating it restores the first half.
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep]*2 - j - 1]);
				}
				else if (swapstep % 4 == 2)
				{
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep] + j]);
				}
				else if (swapstep % 4 == 3)
				{
					inputByteArray[i + j] = inputByteArray[i + _swap[swapstep] + j];
					inputByteArray[i + _swap[swapstep] + j] = temp;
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
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep]*2 - j - 1]);
				}
				else if (swapstep % 4 == 2)
				{
					inputByteArray[i + j] = (byte)(inputByteArray[i + j] ^ inputByteArray[i + _swap[swapstep] + j]);
				}
				else if (swapstep % 4 == 3)
				{
					inputByteArray[i + j] = inputByteArray[i + _swap[swapstep] + j];
					inputByteArray[i + _swap[swapstep] + j] = temp;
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
