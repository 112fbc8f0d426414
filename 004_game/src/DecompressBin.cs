/*
 * Unpacks a packed stream of asset records into the local asset folder. Each record is a name,
 * then a hash, each as UTF-8 with a 2-byte length prefix, then a 4-byte data length and that many
 * data bytes. A record is skipped by seeking past its data when its hash differs from
 * AssetHash.GetHash for the name, or when AssetHash already lists it as built-in, compressed or
 * local. Other records are written, audio under its own name and everything else under compress/
 * with the bundle suffix, and their hash is recorded.
 */
using System;
using System.IO;
using System.Text;

public class DecompressBin
{
	public DecompressBin()
	{
	}

	/// <summary>
	/// The length prefix counts bytes, not characters: a prefix of 5 followed by five bytes
	/// advances offset by 7. A zero prefix yields an empty string.
	/// </summary>
	static void Read(byte[] data, ref int offset, ref string d)
	{
		ushort str_len = BitConverter.ToUInt16(data, offset);
		offset = offset + 2;
		
		if (str_len > 0)
		{
			d = System.Text.Encoding.UTF8.GetString(data, offset, str_len);
		}
		else
		{
			d = string.Empty;
		}
		offset = offset + str_len;
	}
	
	static void Read(byte[] data, ref int offset, ref int d)
	{
		d = BitConverter.ToInt32(data, offset);
		offset = offset + 4;
	}
	
	static void Read(byte[] data, ref int offset, ref byte[] d, int len)
	{
		Buffer.BlockCopy (data, offset, d, 0, len);
		offset = offset + len;
	}

	static void Read(Stream ss, ref int offset, ref string d)
	{		
		byte[] bArry = new byte[2];
		ss.Read(bArry, 0, 2);
		ushort str_len = BitConverter.ToUInt16(bArry, 0);
		offset = offset + 2;
		
		if (str_len > 0)
		{
			byte[] b_key = new byte[(int)str_len];
			ss.Read(b_key, 0, (int)str_len);
			d = System.Text.Encoding.UTF8.GetString(b_key, 0, (int)str_len);
		}
		else
		{
			d = string.Empty;
		}
		offset = offset + str_len;
	}

	static void Read(Stream ss, ref int offset, ref int d)
	{
		byte[] bArry = new byte[4];
		ss.Read(bArry, 0, 4);
		d = BitConverter.ToInt32(bArry, 0);
		offset = offset + 4;
	}

	static void Read(Stream ss, ref int offset, ref byte[] d, int len)
	{
		ss.Read(d, 0, len);
		offset = offset + len;
	}

	/// <summary>
	/// True only if path resolves strictly below baseDir. With baseDir "/a/b/", "/a/b/x" passes,
	/// "/a/b/../c" resolves to "/a/c" and fails, and baseDir itself fails the length check. An
	/// empty baseDir means the current directory.
	/// </summary>
	static bool IsInsideFolder(string baseDir, string path)
	{
		string root = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." + Path.DirectorySeparatorChar : baseDir);
		string full = Path.GetFullPath(string.IsNullOrEmpty(baseDir) ? "." + Path.DirectorySeparatorChar + path : path);
		return full.StartsWith(root, StringComparison.Ordinal) && full.Length > root.Length;
	}


	public static void Decompress(Stream fs)
	{
		int length = (int)fs.Length;
		int posi = 0;
		
		int data_len = 0;
		string name = string.Empty;
		string hash = string.Empty;

		// posi counts consumed bytes alongside the stream so the loop ends at the stream's length;
		// every branch advances both by the record's data length.
		while (posi < length)
		{
			Read(fs, ref posi, ref name);
			Read(fs, ref posi, ref hash);
			Read(fs, ref posi, ref data_len);

			if (AssetHash.GetHash(name).CompareTo(hash) != 0)
			{
				posi = posi + data_len;
				fs.Seek(data_len, SeekOrigin.Current);
			}
			// 内置资源
			else if (AssetHash.CheckBuildInHash(name) || AssetHash.CheckCompressHash(name) || AssetHash.CheckLocalHash(name))
			{	
				posi = posi + data_len;
				fs.Seek(data_len, SeekOrigin.Current);
			}
			else
			{		
				// The data is read before the name is checked, so a rejected name still leaves the
				// stream at the next record when continue runs.
				byte[] data = new byte[data_len];

				Read(fs, ref posi, ref data, data_len);

				bool is_audio = false;
				string suffix = string.Empty;

				if (name.EndsWith(".mp3"))
				{
					is_audio = true;
					suffix = ".mp3";
				}
				else if (name.EndsWith(".ogg"))
				{
					is_audio = true;
					suffix = ".ogg";
				}
				else
				{
					suffix = WebAssetsManager.bundle_suffix;
				}

				if (is_audio)
				{
					try
					{
						string audio_path = WebAssetsManager.local_asset_path + name;
						// Names that would resolve outside the target folder, for example through
						// "..", are logged and skipped.
						if (!IsInsideFolder(WebAssetsManager.local_asset_path, audio_path))
						{
							Logger.Log("WriteAllBytes invalid asset name " + name);
							continue;
						}
						File.WriteAllBytes(audio_path, data);
						// The hash is recorded only after the write succeeds; a failed write is
						// logged and the next record is read.
						AssetHash.WriteFileHash(name, hash, true);
					}
					catch (Exception e)
					{
						Logger.Log("WriteAllBytes " + e.Message);
					}
				}
				else
				{       
					try
					{
						string compress_dir = WebAssetsManager.local_asset_path + "compress/";
						string compress_path = compress_dir + name + suffix;
						if (!IsInsideFolder(compress_dir, compress_path))
						{
							Logger.Log("WriteAllBytes invalid asset name " + name);
							continue;
						}
						File.WriteAllBytes(compress_path, data);
						AssetHash.WriteCompressHash(name, hash, true);
					}                    
					catch (Exception e)
					{
						Logger.Log("WriteAllBytes " + e.Message);
					}
				}
			}
		}				
	}
}
