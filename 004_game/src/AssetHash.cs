/*
 * Tracks four hash tables for downloadable assets: the server list (md5 and size per name, from
 * JSON), the built-in list, a compressed-file list, and a local list with last load times. The
 * last two are saved as pipe-separated text files under WebAssetsManager.local_asset_path. The
 * Check methods compare one source's hash with the server md5 and fail when either is missing.
 * Writes usually just mark a table dirty; the Save methods, called repeatedly, write it to disk
 * once their countdown ends outside battle. ClearUnusedLocalFile deletes week-old local files
 * whose hash matches a built-in or compressed entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MiniJSON;

public class AssetHash : UnityEngine.MonoBehaviour
{
	public UnityEngine.TextAsset md5_asset;

	/// <summary>
	/// Each value is a dictionary with "md5" and "size" entries, as GetHash and GetSize read them.
	/// </summary>
	static Dictionary<string, object> server_hash = new Dictionary<string, object>();
	static Dictionary<string, _local_hash_struct> local_hash = new Dictionary<string, _local_hash_struct>();
	static Dictionary<string, object> buildin_hash = new Dictionary<string, object>();
	static Dictionary<string, string> compress_hash = new Dictionary<string, string>();

	public static string asset_md5_hash = string.Empty;
	public static string asset_bin_hash = string.Empty;

	private static bool needsave = false;
	/// <summary>
	/// Countdown in seconds; each save sets it to 5, so saves are at least five seconds apart.
	/// </summary>
	private static float savetimer = 0;

	private static bool needsave_compress = false;
	private static float savetimer_compress = 0;

	public static string GetHash(string name)
	{
		// "asset_md5" is a reserved name answered from asset_md5_hash rather than the server
		// table.
		if (name == "asset_md5") {
			return asset_md5_hash;
		}
		if (server_hash.ContainsKey(name)) {
			var _hash = server_hash[name];
			return (_hash as Dictionary<string, object>)["md5"].ToString();
		} 
		return string.Empty;
	}

	public static long GetSize(string name)
	{
		if (server_hash != null && server_hash.ContainsKey(name)) {
			var info = server_hash[name] as Dictionary<string, object>;
			return long.Parse(info["size"].ToString());
		}

		return 0;
	}

	public static Dictionary<string, object> GetAllAssets()
	{
		return server_hash;
	}

	public static void Make(string bytes) {
		var obj = Json.Deserialize(bytes);
		// Anything that is not a JSON object gives an empty table instead of null.
		server_hash = obj as Dictionary<string, object> ?? new Dictionary<string, object>();
		Logger.Log("LoadServerHash count is " + server_hash.Count);
	}

	public static string GetBuildinHash(string name) {
		if (buildin_hash.ContainsKey(name)) {
			var _hash = buildin_hash[name];
			return (_hash as Dictionary<string, object>)["md5"].ToString();
		} 
		return string.Empty;
	}

	public static bool CheckBuildInHash(string AssetName) {	
		// True only when both hashes exist and are equal; an empty string on either side counts as
		// missing.
		if (GetBuildinHash(AssetName).Length > 0 && GetHash(AssetName).Length > 0) {
			if (GetBuildinHash(AssetName) == GetHash(AssetName)) {
				return true;
			} else {
				return false;
			}
		} else {
			return false;
		}
	}

	public static bool CheckLocalHash(string AssetName) {	
		if (local_hash.ContainsKey(AssetName) && GetHash(AssetName).Length > 0) {
			if (local_hash[AssetName].hash == GetHash(AssetName)) {
				return true;
			} else {
				return false;
			}
		} else {
			return false;
		}
	}

	public static string GetCompressHash(string name) {
		if (compress_hash.ContainsKey(name)) {
			return compress_hash[name];
		} 
		return string.Empty;
	}

	public static bool CheckCompressHash(string AssetName) {	
		if (compress_hash.ContainsKey(AssetName) && GetHash(AssetName).Length > 0) {
			if (compress_hash[AssetName] == GetHash(AssetName)) {
				return true;
			} else {
				return false;
			}
		} else {
			return false;
		}
	}	

	public static void SaveFileHash() {
		// Each call with pending changes subtracts the unscaled frame time. The whole file is
		// rewritten only when the countdown has run out and no battle is in progress.
		if (needsave && !LoadScreen.IsBattling()) {
			if (savetimer > 0) {
				savetimer -= UnityEngine.Time.unscaledDeltaTime;
			} else {
				string sourcepath = WebAssetsManager.local_asset_path + "file_hash.txt";
				List<string> _list = new List<string>();
				foreach (var item in local_hash) {
					// Each line has the form name|hash|load_time, which LoadLocalHash reads back.
					_list.Add(item.Key + "|" + item.Value.hash + "|" + item.Value.load_time);
				}

				File.WriteAllLines(sourcepath, _list.ToArray());
				Logger.Log("file hash saved");

				needsave = false;
				savetimer = 5f;
			}
		}
	}

	public static void WriteFileHash(string AssetName, string hash) {
		WriteFileHash(AssetName, hash, false);
	}

	public static void WriteFileHash(string AssetName, string hash, bool bWrite) {
		// Records the current Unix time as the load time. With bWrite, one line is appended at
		// once if the file exists; otherwise the table is only marked for the next SaveFileHash.
		uint unixTime = (uint)TimeUtil.UnixTimeNow();
		local_hash[AssetName] = new _local_hash_struct(hash, unixTime);
		if (bWrite) {
			string sourcepath = WebAssetsManager.local_asset_path + "file_hash.txt";
			if (File.Exists(sourcepath)) {
				File.AppendAllText(sourcepath, AssetName + "|" + hash + "|" + unixTime + Environment.NewLine);
			} else {
				Logger.Log("no file_md5.txt at " + WebAssetsManager.local_asset_path);
			}
		} else {
			if (!needsave) {
				needsave = true;
			}
		}
	}

	public static void SetFileHashTime(string AssetName) {
        // In the Windows and macOS editors, load times are never refreshed.
        if (UnityEngine.Application.platform == UnityEngine.RuntimePlatform.WindowsEditor || UnityEngine.Application.platform == UnityEngine.RuntimePlatform.OSXEditor)
        {
            return;
        }

		if (local_hash.ContainsKey(AssetName)) {
			uint unixTime = (uint)TimeUtil.UnixTimeNow();
			local_hash[AssetName].load_time = unixTime;
			needsave = true;
		}
	}

	public static void RemoveFileHash(string AssetName) {
		if (local_hash.ContainsKey(AssetName)) {
			local_hash.Remove(AssetName);
			if (!needsave) {
				needsave = true;
			}
		}
	}

	public static void LoadLocalHash() {
		string sourcepath = WebAssetsManager.local_asset_path + "file_hash.txt";
		if (File.Exists(sourcepath)) {
			string[] _lines = File.ReadAllLines(sourcepath);
			foreach (var _line in _lines)
			{
				var _split = _line.Split('|');
				// Lines with fewer than two fields are skipped. A missing or unparsable third
				// field leaves load_time at 0, and ClearUnusedLocalFile never expires such
				// entries. A later line for the same name overwrites an earlier one.
				if (_split.Length >= 2) {
					uint _time = 0;
					if (_split.Length > 2) {
						uint.TryParse(_split[2], out _time);
					}
					local_hash[_split[0]] = new _local_hash_struct(_split[1], _time);
				}

			}
			Logger.Log("file_hash " + local_hash.Count);
		} else {
			// Creates an empty file so that later appends with bWrite find it.
			File.Create(sourcepath).Close();
		}
	}	

	public static void SaveCompressHash() {
		if (needsave_compress && !LoadScreen.IsBattling()) {
			if (savetimer_compress > 0) {
				savetimer_compress -= UnityEngine.Time.unscaledDeltaTime;
			} else {
				string savePath = WebAssetsManager.local_asset_path + "compress_hash.txt";
				List<string> _list = new List<string>();
				foreach (var item in compress_hash) {
					_list.Add(item.Key + "|" + item.Value);
				}
				
				File.WriteAllLines(savePath, _list.ToArray());
				Logger.Log("compress hash saved");
				
				needsave_compress = false;
				savetimer_compress = 5f;
			}
		}
	}
	
	public static void WriteCompressHash(string AssetName, string hash) {
		WriteCompressHash(AssetName, hash, false);
	}
	
	public static void WriteCompressHash(string AssetName, string hash, bool bWrite) {
		compress_hash[AssetName] = hash;
		if (bWrite) {
			string sourcepath = WebAssetsManager.local_asset_path + "compress_hash.txt";
			if (File.Exists(sourcepath)) {
				File.AppendAllText(sourcepath, AssetName + "|" + hash + Environment.NewLine);
			} else {
				Logger.Log("no compress_hash.txt at " + WebAssetsManager.local_asset_path);
			}
		} else {
			if (!needsave_compress) {
				needsave_compress = true;
			}
		}
	}

	public static void LoadCompressHash() {
		string sourcepath = WebAssetsManager.local_asset_path + "compress_hash.txt";
		if (File.Exists(sourcepath)) {
			string[] _lines = File.ReadAllLines(sourcepath);
			foreach (var _line in _lines)
			{
				var _split = _line.Split('|');
				if (_split.Length >= 2) {
					compress_hash[_split[0]] = _split[1];
				}
				
			}
			Logger.Log("compress_hash " + compress_hash.Count);
		} else {
			File.Create(sourcepath).Close();
		}
	}

	public static void ClearUnusedLocalFile() {
		uint unixTime = (uint)TimeUtil.UnixTimeNow();
		List<string> files = new List<string>();
		foreach (var item in local_hash) {
			// 7 * 24 * 60 * 60 = 604800 seconds. An entry last loaded more than a week ago is
			// removed only if its hash equals the built-in or compressed hash for that name.
			if (item.Value.load_time > 0 && (item.Value.load_time + 7 * 24 * 60 * 60) < unixTime) {
				if (GetBuildinHash(item.Key).CompareTo(item.Value.hash) == 0 || GetCompressHash(item.Key).CompareTo(item.Value.hash) == 0) {
					files.Add(item.Key);
				}
			}
		}

		if (files.Count > 0) {
			for (int i = 0; i < files.Count; ++i) {
				string info = BaseAsset.was.GetLocalAssetFilename(files[i]);				
				if (File.Exists(info)) {
					File.Delete(info);
				}
				local_hash.Remove(files[i]);
				Logger.Log("remove file " + files[i]);
			}
			// Clearing the timer makes the following SaveFileHash write at once unless a battle is
			// running.
			needsave = true;
			savetimer = 0;

			SaveFileHash();
		}
	}

	public static void LoadBuildinHash(string bytes) {
		var obj = Json.Deserialize(bytes);
		buildin_hash = obj as Dictionary<string, object> ?? new Dictionary<string, object>();
		Logger.Log("LoadBuildinHash count is " + buildin_hash.Count);
	}

	// Use this for initialization
	void Start () {
		Make(md5_asset.text);
	}

	public static string getFilesMD5Hash(string file)
	{
		System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
		System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read, 8192);
		// MD5 yields 16 bytes. ToString(hash, 4, 8) keeps bytes 4 to 11 as dash-separated hex, so
		// after removing dashes and lowercasing the result is 16 hex characters.
		string resultHash = BitConverter.ToString(md5.ComputeHash(fs), 4, 8);
		fs.Close();

		resultHash = resultHash.Replace("-", string.Empty);
		resultHash = resultHash.ToLower();
		return resultHash;
	}

	public static bool isNeedUpdateBin() {
		int num = 0;

		foreach(var item in server_hash)
		{
			var _hash = (item.Value as Dictionary<string, object>)["md5"].ToString();
			// Counts server entries whose md5 matches the built-in, compressed or local hash for
			// the same name.
			if ((buildin_hash.ContainsKey(item.Key) && _hash.CompareTo((buildin_hash[item.Key] as Dictionary<string, object>)["md5"].ToString()) == 0)
				|| (compress_hash.ContainsKey(item.Key) && _hash.CompareTo(compress_hash[item.Key]) == 0)
				|| (local_hash.ContainsKey(item.Key) && _hash.CompareTo(local_hash[item.Key].hash) == 0)
				) {
				num += 1;
			}		
		}

		// More than 100 matches returns false: 101 matches gives false, and 100 gives true.
		if (num > 100) {
			return false;
		}
        return true;
	}

	/// <summary>
	/// One local entry: the stored hash and the last load time in Unix seconds, where 0 means
	/// unknown.
	/// </summary>
	sealed class _local_hash_struct {
		public _local_hash_struct(string _hash, uint _load_time) {
			hash = _hash;
			load_time = _load_time;
		}

		public string hash;
		public uint load_time;
	}
}
