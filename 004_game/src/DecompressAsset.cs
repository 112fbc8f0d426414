/*
 * Unpacks one downloaded asset payload to a file, either directly or on a worker thread. The
 * caller loads a job with SetDecompress and raises the flag with IsDecompress(true). The thread
 * started by Thread_Start polls that flag every 35 ms and runs decompress_asset, which stores
 * bSuccess, drops the input bytes and lowers the flag, so the caller knows the job is done.
 * _decompress_asset2 picks the format from a signature at the payload's start: LZMA, LZ4, or data
 * that passes IsUnityFile and is copied as is. Thread_End sets the completion flag so the loop
 * exits after its current pass.
 */
using System;
using System.IO;
using System.Threading;
using UnityEngine;

public class DecompressAsset
{
	public string asset_path;
	public string asset_name;
	public byte[] asset_bytes;
	public byte[] asset_bytes_out;
	public AssetBundle asset_bundle;
	public bool bNeedBundle;
	public bool bSuccess;

	protected bool bDecompress;
	/// <summary>
	/// Set by Thread_End; the worker checks it after each pass and leaves its loop.
	/// </summary>
	protected bool bCompeleted;

	protected int thread_idx;

	// 解压线程
	private Thread thread_decompress;

	public DecompressAsset() { }

	public void Clear()
	{
		asset_bytes = null;
		asset_bytes_out = null;	

	}

	/// <summary>
	/// Resets bSuccess so a result from the previous job is not read; the job only runs once
	/// IsDecompress(true) is called.
	/// </summary>
	public void SetDecompress(string name, string path, byte[] bytes, bool bBundle)
	{
		asset_name = name;
		asset_path = path;
		asset_bytes = bytes;
		bNeedBundle = bBundle;
		bSuccess = false;
	}

	public void IsDecompress(bool _bDecompress)
	{
		lock (this)
		{
			bDecompress = _bDecompress;
		}
	}

	public bool IsDecompress()
	{
		lock (this)
		{
			return bDecompress;
		}
	}
	
	public void SetCreating(string path)
	{
		asset_path = path;
		asset_bytes_out = null;

	}
	
	public void IsCompeleted(bool _bCompeleted)
	{
		lock (this)
		{
			bCompeleted = _bCompeleted;
		}
	}
	
	public bool IsCompeleted()
	{
		lock (this)
		{
			return bCompeleted;
		}
	}

	public void Log(string str)
	{
		lock (this)
		{
			Logger.Log(str);	
		}
	}


	/// <summary>
	/// Exits only once bCompeleted is set; a job already running finishes first, because the flag
	/// is checked after each pass.
	/// </summary>
	private void decompress_asset_thread()
	{
		while (true)
		{
			bool decompress;
			lock (this)
			{
				decompress = bDecompress;
			}

			if (decompress)
			{
				decompress_asset();
			}
			else
			{
				Thread.Sleep(35);
			}

			lock (this)
			{
				if (bCompeleted) break;
			}
		}
	}

	/// <summary>
	/// The input bytes are released and the flag lowered together under the lock, so a caller that
	/// sees IsDecompress() return false can read bSuccess and reuse the object.
	/// </summary>
	public void decompress_asset()
	{
		bSuccess = _decompress_asset (asset_name, asset_bytes, asset_path, bNeedBundle);
		lock (this)
		{
			asset_bytes = null;
			bDecompress = false;
		}
	}

	/// <summary>
	/// Compares three bytes at offset with a fixed signature; the array must hold them or indexing
	/// throws.
	/// </summary>
	public static bool IsLzmaFile(byte[] bytes, int offset)
	{
		if (bytes[offset] == 0x5D && bytes[offset + 1] == 0x00 && bytes[offset + 2] == 0x00)
		{
			return true;
		}	
	
		return false;
	}

	public static bool IsLz4File(byte[] bytes, int offset)
	{
		if (bytes[offset] == 0x04 && bytes[offset + 1] == 0x22 && bytes[offset + 2] == 0x4D && bytes[offset + 3] == 0x18 && bytes[offset + 4] == 0x64)
		{
			return true;
		}
		
		return false;
	}
	
	public static bool IsUnityFile(byte[] bytes, int offset)
	{
		//"Unity";
		if (bytes[offset] == 0x55 && bytes[offset + 1] == 0x6e && bytes[offset + 2] == 0x69 && bytes[offset + 3] == 0x74 && bytes[offset + 4] == 0x79)
		{
			return true;
		}
	
		return false;
	}

	public static bool _decompress_asset2(string asset_name, byte[] asset_bytes, string asset_path, bool need_bundle, int idx)
	{
		byte[] bytes = asset_bytes;

		bool success = false;

		// Bytes idx+5 through idx+12 hold the uncompressed size, and the compressed stream starts
		// at idx+13.
		if (IsLzmaFile(bytes, idx))
		{
			long file_size = 0;

			for (int i = 0; i < 8; ++i)
			{
				int qq = asset_bytes[idx + 5 + i];

				//原始数据大小
				if (qq < 0)	
					throw new Exception("Can't Read 1");
				
				// Assembles the size little-endian: the bytes 00 10 00 00 00 00 00 00 give 4096.
				file_size |= ((long)(byte)qq) << (8 * i);
			}

			MemoryStream inStream = new MemoryStream(asset_bytes);

			SevenZip.Compression.LZMA.Decoder decoder = new SevenZip.Compression.LZMA.Decoder();
			decoder.SetDecoderProperties(bytes);

			MemoryStream outStream = new MemoryStream(asset_bytes, idx + 13, asset_bytes.Length - 13 - idx, false, false);
			byte[] outBytes = new byte[file_size];
			MemoryStream unityBytes = new MemoryStream(outBytes, 0, (int)file_size, true, true);
			Int64 length = outStream.Length - outStream.Position;
			
			decoder.Code(outStream, unityBytes, length, file_size, null);

			success = true;
			
			FileStream fileout = new FileStream(asset_path, FileMode.Create, FileAccess.Write);
			fileout.Write(outBytes, 0, outBytes.Length);
			fileout.Close();
			
			outStream.Close();
			outStream.Dispose();
			unityBytes.Close();
			unityBytes.Dispose();

			unityBytes = null;
			outStream = null;
			decoder = null;
		}
		else if (IsLz4File(bytes, idx))
		{
			// The size is the 4-byte integer at idx+5, in the platform's byte order; the
			// compressed data begins at idx+9.
			int file_size = BitConverter.ToInt32(bytes, idx + 5);
			byte[] unityBytes = new byte[file_size];
	       
			file_size = LZ4ps.LZ4Codec.Decode32(asset_bytes, idx + 9, asset_bytes.Length - 9, unityBytes, 0, unityBytes.Length);
	
			System.IO.File.WriteAllBytes(asset_path, unityBytes);
		
			success = true;
		}
		else if (IsUnityFile(bytes, idx))
		{	
			// Payloads that are already unpacked are written unchanged.
			System.IO.File.WriteAllBytes(asset_path, asset_bytes);
			success = true;
		}

		// False when no signature matches; nothing is written in that case.
		return success;			
	}

	/// <summary>
	/// Entry point that checks the signature at offset 0. Any exception, whether from a short
	/// array, the decoder or the file write, becomes a logged message and a false result.
	/// </summary>
	public static bool _decompress_asset(string asset_name, byte[] asset_bytes, string asset_path, bool need_bundle)
	{
		bool success = false;

		try
		{
			success = _decompress_asset2(asset_name, asset_bytes, asset_path, need_bundle, 0);
		}
		catch( Exception e )
		{
			Logger.Log( e.Message );
		}
	
		return success;
	}

	private void create_asset_thread()
	{
		while (true)
		{
			bool decompress;
			lock (this)
			{
				decompress = bDecompress;
			}

			if (decompress)
			{
				decompress_asset();
			}
			else
			{
				Thread.Sleep(35);
			}
			
			lock (this)
			{
				if (bCompeleted) break;
			}
		}
		
	}

	/// <summary>
	/// Does nothing if a worker already exists, apart from updating the index used in log lines.
	/// </summary>
	public void Thread_Start(int idx)
	{
		thread_idx = idx;

		if (thread_decompress != null) return;
		
		bCompeleted = false;
		thread_decompress = new Thread(new ThreadStart(this.decompress_asset_thread));
		thread_decompress.Name = "DecompressAsset";
		thread_decompress.Start();
	}
	
	/// <summary>
	/// Only signals the worker and forgets it without waiting, so the thread may still be finishing
	/// a job after this returns.
	/// </summary>
	public void Thread_End()
	{
		if (thread_decompress != null)
		{
			Logger.Log(thread_idx + " Thread_End");
			IsCompeleted(true);
			thread_decompress = null;
		}
	}

	/// <summary>
	/// Same as Thread_Start, but the worker runs create_asset_thread, is named CreateAsset and logs
	/// its start.
	/// </summary>
	public void Thread_Start2(int idx)
	{
		thread_idx = idx;
		if (thread_decompress != null) return;
		
		bCompeleted = false;
		thread_decompress = new Thread(new ThreadStart(this.create_asset_thread));
		thread_decompress.Name = "CreateAsset";
		thread_decompress.Start();

		Logger.Log(thread_idx + " Thread_Start");
	}
}
