/*
 * XORs every byte in place with _key repeated every 16 bytes. Encrypt and Decrypt do the same
 * thing, so applying either twice returns the original bytes.
 */
using System.Security.Cryptography;

public class XOREncryption2
{
	private static byte[] _key = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
	
	public static byte[] Encrypt(byte[] inputByteArray, string strKey)
    {
		int len = inputByteArray.Length;
		int keylen = _key.Length;
		for (int i = 0; i < len; i++)
		{
			// The key index is i % keylen, so byte 17 uses key byte 1.
			inputByteArray[i] = (byte)(inputByteArray[i] ^ _key[i % keylen]);
		}
        return inputByteArray;
    }
	
	public static byte[] Decrypt(byte[] inputByteArray, string strKey)
    {
        int len = inputByteArray.Length;
		int keylen = _key.Length;
		for (int i = 0; i < len; i++)
		{
			inputByteArray[i] = (byte)(inputByteArray[i] ^ _key[i % keylen]);
		}
        return inputByteArray;
    }
}
