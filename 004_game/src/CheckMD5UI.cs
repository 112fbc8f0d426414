/*
 * Finds assets whose stored hashes show them out of date, downloads them over two parallel
 * WebClient slots, and then saves each one to disk or unpacks it. MyLoading calls Show, and Show
 * calls LoadFiles, which fills the flist queue and the byte total. LoadStart lets Update begin
 * filling free slots through LoadNext, and each slot's LoadAssetFromServer coroutine waits for a
 * flag that the WebClient callbacks set under lock(this). Each success or failure updates filesize
 * and faillist, and CheckAllLoaded ends the run through LoadEnd, which calls CheckEnd.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;
using System.Net;

public class CheckMD5UI : BaseUI {
	public CheckMd5_ctrl ctrl;
	private bool startloading;
	private bool stoploading;

	private BaseAsset.VoidDelegateFunc CheckEnd;
	public BaseAsset.VoidDelegateFunc StartFunc;

	public TextAsset first_file;

	private long filesize;
	private long totalsize;

	public bool bInit = false;
	private bool use_for_option = false;

	private int loaded_bundle_count = 0;

	/// <summary>
	/// Holds the state of one download slot; web_client, bytesDownloaded, iscompeleted, error and
	/// bytes are written by WebClient callbacks under lock(this) and read by Update and the
	/// coroutine.
	/// </summary>
	private class _LoadingState
	{
		public bool isloading = false;
		public bool isDecompressing = false;
		public string LoadingNames;
		public float stop_timer = 0f;
		public float last_loaded = 0f;
		public int decompress_size = 0;

		public string filename = string.Empty;
		public WebClient web_client;

		public int bytesDownloaded = 0;

		public Exception error;
		public byte[] bytes;
		public bool iscompeleted = false;
	};
	/// <summary>
	/// Two entries allow at most two downloads at a time; Update, LoadNext and the coroutines all
	/// refer to a slot by its index here.
	/// </summary>
	_LoadingState[] loading_states = new _LoadingState[]{new _LoadingState(), new _LoadingState()};

	/// <summary>
	/// flist is the queue of pending download names, taken from the front; faillist counts failures
	/// per name and drops a name once it succeeds.
	/// </summary>
	private List<string> flist = new List<string>();
	private Dictionary<string, int> faillist = new Dictionary<string, int>();

	public void UseForOption()
	{
		this.use_for_option = true;
	}

	public void Update()
	{
		if (startloading == false)
		{
			return;
		}
		
		// The permission dialog is requested on every Update until permission is granted, and
		// nothing advances meanwhile.
		if (!BaseAsset.was.CheckDownloadPermission())
		{
			BaseAsset.was.DownloadPermissionDlg();                
			return;
		}

		// update ui
		int counted_size = 0;
		for(int i = 0; i < loading_states.Length; ++i)
		{
			_LoadingState state = loading_states[i];
			if( state.isloading == true)
			{
				counted_size += state.bytesDownloaded;
			}
		}
		ctrl.UpdateFilesize(totalsize - filesize + counted_size);

		bool isLoading = false;
		for(int i = 0; i < loading_states.Length; ++i)
		{
			_LoadingState state = loading_states[i];

			// A free slot takes the next queued name unless a stop was requested.
			if( state.isloading == false && flist.Count > 0 && stoploading == false)
			{
				LoadNext(i);
				isLoading = true;
			}
			else if( state.isloading == true)
			{
				// check is loaded
				int tmp_bytesDownloaded = state.bytesDownloaded;
				// Stall detection: while the byte count stays the same, unscaled time adds up, and
				// after 15 seconds the client is disposed and the name goes to LoadFailed. The old
				// coroutine later sees a different web_client in the slot and drops out.
				if(tmp_bytesDownloaded == state.last_loaded && state.isDecompressing == false)
				{
					state.stop_timer += Global.unscaledDeltaTime;
					if(state.stop_timer > 15f)
					{
						Logger.Log("Too Slow");
						lock (this)
						{
							state.web_client.Dispose();
							state.web_client = null;
							state.isloading = false;
							state.stop_timer = 0f;
						}
						LoadFailed(state.LoadingNames, i);
					}
				}
				else
				{
					state.last_loaded = tmp_bytesDownloaded;
					state.stop_timer = 0f;
				}

				isLoading = true;
			}
		}

		// After a stop, once every slot is idle, the names left in flist stay queued and the total
		// is reset to what remains, so a later LoadStart resumes from there.
		if( (stoploading == true) && (!isLoading))
		{
			startloading = false;
			stoploading = false;
			totalsize = filesize;
			ctrl.Init(this, totalsize);
		}
	}
	
	void LoadErrorMB(bool bOK, System.Object arg)
	{
		startloading = true;
	}

	/// <summary>
	/// In the editor no download happens; LoadEnd runs at once.
	/// </summary>
	public void MyLoading(BaseAsset.VoidDelegateFunc onend)
	{
		if (Application.platform != RuntimePlatform.WindowsEditor && Application.platform != RuntimePlatform.OSXEditor)
		{
			this.CheckEnd = onend;
			this.Show();
		}
		else
		{
			this.CheckEnd = onend;
			this.LoadEnd();
		}
	}
	
	protected override void Show()
	{
		LoadFiles();
	}

	/// <summary>
	/// Queues a name only if it matches none of the built-in, compressed or local hashes and has
	/// not already been handled; file_list tracks handled names, while flist holds the names to
	/// download.
	/// </summary>
	private void AddFile(string onefile, List<string> file_list, Dictionary<string, System.Object> assets, Dictionary<string, System.Object> asset_hash)
	{
		if(!AssetHash.CheckBuildInHash(onefile) && !AssetHash.CheckCompressHash(onefile)
		&& !AssetHash.CheckLocalHash(onefile) && !file_list.Contains(onefile))
		{
			file_list.Add(onefile);
			
			bool isAssetBundle = false;
			if (Application.platform != RuntimePlatform.OSXEditor && Application.platform != RuntimePlatform.WindowsEditor
			&& asset_hash.ContainsKey("asset"))
			{
				// Outside the editor, an entry with an "asset" key is served from the pack
				// "bin/asset_<value>" if one exists. Several files with the same value share one
				// queued pack, and its size is counted only once.
				string binText = "bin/asset_" + asset_hash["asset"].ToString();
				
				if(assets.ContainsKey(binText))
				{
					if (!flist.Contains(binText))
					{
						flist.Add(binText);
						
						filesize += AssetHash.GetSize(binText);
					}
					
					isAssetBundle = true;
				}
			}
			
			if (!isAssetBundle)
			{
				flist.Add(onefile);
				
				filesize += AssetHash.GetSize(onefile);
			}
		}
	}
	
	/// <summary>
	/// bInit is set only in option mode, so in that mode the queue is built once.
	/// </summary>
	void LoadFiles()
	{
		if (bInit)
		{
			return;
		}

		if (this.use_for_option == true)
		{
			this.bInit = true;
		}

		totalsize = 0; filesize = 0;
		List<string> current_file_list = new List<string>();
		
		Dictionary<string, System.Object> asset_entries = AssetHash.GetAllAssets();
		
		// When first_file is set, its lines name the only files to check; otherwise every entry is
		// checked except the excluded ones below.
		if (first_file != null)
		{
			MemoryStream stream = new MemoryStream(first_file.bytes);
			StreamReader reader=new StreamReader(stream);
			string onefile;
			while((onefile=reader.ReadLine())!=null)
			{
				if(asset_entries.ContainsKey(onefile))
				{
					Dictionary<string, System.Object> asset_hash = asset_entries[onefile] as Dictionary<string, System.Object>;
					AddFile(onefile, current_file_list, asset_entries, asset_hash);
				}
			}
		}
		else
		{
			foreach(var entry in asset_entries)
			{
				string onefile = entry.Key;
				// Pack entries are reached only through the mapping in AddFile, so they are
				// skipped here.
				if(onefile.StartsWith("bin/"))
					continue;
				
				if(onefile == "asset_md5" || onefile == "asset_dep") continue;
				if(onefile.StartsWith("atlas/advertisement") || onefile.StartsWith("ui/advertisement")) continue;
				
				Dictionary<string, System.Object> asset_hash = entry.Value as Dictionary<string, System.Object>;
				AddFile(onefile, current_file_list, asset_entries, asset_hash);
			}
		}
		
		// With nothing queued the check finishes at once; otherwise the control gets the total and
		// the download waits for LoadStart.
		if(flist.Count == 0)
		{
			Logger.Log("no file need to download");
			LoadEnd();
		}
		else
		{
			Logger.Log("Check Update Start");

			totalsize = filesize;
			
			basectrl = ctrl;
			ctrl.Init(this, totalsize);
			
			Visible();

			BaseAsset.lds.loadscreen_ctrl.Hide();
		}
	}

	/// <summary>
	/// StartFunc is cleared after it runs; _LoadEnd also calls it if it is still set, so it runs
	/// once, whichever path comes first.
	/// </summary>
	public void LoadStart()
	{
		Logger.Log("CheckMD5 start", true);

		base.enabled = true;
		this.startloading = true;
		if(this.StartFunc != null)
		{
			this.StartFunc();
			this.StartFunc = null;
		}
	}

	public void LoadStop()
	{
		this.stoploading = true;
	}
	
	/// <summary>
	/// If files still failed, the user sees their count in a message box, and closing it leads to
	/// _LoadEnd.
	/// </summary>
	public void LoadEnd()
	{
		if(faillist.Count > 0)
		{
			//有文件失败 显示对话框提示用户
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.formatText(419, faillist.Count), _LoadEnd);
		}
		else
		{
			_LoadEnd(true, null);
		}
	}

	void _LoadEnd(bool bOK, System.Object arg)
	{
		if(this.StartFunc != null)
		{
			this.StartFunc();
			this.StartFunc = null;
		}				
		
		Hide();

		// call end function
		if (this.CheckEnd != null)
		{
			this.CheckEnd();
		}

		// With web_client cleared, a late callback matches no slot and changes nothing.
		lock (this)
		{
			for(int i = 0; i < loading_states.Length; ++i)
			{
				loading_states[i].web_client = null;
			}
		}
		
		Logger.Log("CheckMD5 end", true);
	}

	/// <summary>
	/// The name leaves the queue before its coroutine starts, so the other slot cannot take it too.
	/// </summary>
	void LoadNext(int list_idx)
	{
		if (flist.Count > 0)
		{
			loading_states[list_idx].stop_timer = 0f;

			string name = flist[0];
			flist.RemoveAt(0);
			StartCoroutine(LoadAssetFromServer(name, 0, list_idx));
		}
	}

	/// <summary>
	/// Runs on the WebClient callback thread and finds the slot by comparing the sender;
	/// BytesReceived is a long and is cast to int.
	/// </summary>
	void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
	{
		lock (this)
		{
			for(int i = 0; i < loading_states.Length; ++i)
			{
				if(loading_states[i].web_client == sender)
				{
					loading_states[i].bytesDownloaded = (int)e.BytesReceived;
					break;
				}
			}
		}
	}

	/// <summary>
	/// e.Result is read only when there was no error or cancel, because reading it in that case
	/// throws.
	/// </summary>
	void Completed(object sender, System.Net.DownloadDataCompletedEventArgs e)
	{
		byte[] data = null;
		if( e.Cancelled == false && e.Error == null )
		{
			data =  e.Result;
		}

		lock (this)
		{
			for(int i = 0; i < loading_states.Length; ++i)
			{
				if(loading_states[i].web_client == sender)
				{
					loading_states[i].iscompeleted = true;
					loading_states[i].error = e.Error;
					loading_states[i].bytes = data;
					break;
				}
			}
		}
	}	

	IEnumerator LoadAssetFromServer(string AssetName, int count, int list_idx)
	{
		loaded_bundle_count ++;
		// The counter reaches 11 and is then reset, so a full collection runs on every eleventh
		// download.
		if(loaded_bundle_count > 10)
		{
			GC.Collect();
			loaded_bundle_count = 0;
		}

		_LoadingState ls = loading_states[list_idx];

		DateTime startTime= DateTime.Now;
		ls.isloading = true;
		ls.LoadingNames = AssetName;
		ctrl.lblTitle.text = ls.LoadingNames;

		bool ismusic = false;
		string url = AssetName;
		string suffix = string.Empty;
		bool isbin = false;
		
		// Packs use ".bin", music keeps its own extension, and other bundles have bundle_suffix
		// added to both the suffix and the URL.
		if (url.StartsWith("bin/"))
		{
			isbin = true;
			suffix = ".bin";
		}
		else if(url.EndsWith(".mp3"))
		{
			ismusic = true;
			suffix = ".mp3";
		}
		else if (url.EndsWith(".ogg"))
		{
			ismusic = true;
			suffix = ".ogg";
		}
		else
		{
			suffix = WebAssetsManager.bundle_suffix;
			url += WebAssetsManager.bundle_suffix;
		}

		if (Application.platform == RuntimePlatform.OSXEditor || Application.platform == RuntimePlatform.WindowsEditor)
		{
			url = BaseAsset.was.get_editor_string() + url;
		}
		else
		{	
			url = LoadIndexScript.getDataUrl(WebAssetsManager.server_asset_path + "/" + url, AssetName, suffix, true);
		}

		WebClient web_client = new WebClient();
		lock (this)
		{
			ls.web_client = web_client;
			ls.last_loaded = 0;
			ls.bytesDownloaded = 0;
			ls.error = null;
			ls.bytes = null;
			ls.iscompeleted = false;
		}
		web_client.DownloadDataCompleted += new DownloadDataCompletedEventHandler(this.Completed);
		web_client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.ProgressChanged);
		web_client.DownloadDataAsync(new Uri(url));

		// Checks once per frame until Completed marks the slot done.
		while (!ls.iscompeleted)
		{
			yield return null;
		}

		// If the slot was abandoned and reused, its web_client no longer matches and this
		// coroutine ignores the result.
		if (ls.web_client == web_client)
		{
			if (ls.error == null && ls.bytes != null)
			{
				string fname = AssetName;

				// Music is written raw with its local hash recorded; packs are decompressed from
				// memory; other bundles go under "compress/" with their compress hash recorded.
				// Write errors are only logged, and the file still counts as a success.
				if(ismusic)
				{
					try{
						File.WriteAllBytes(WebAssetsManager.local_asset_path + fname, ls.bytes);
						
						AssetHash.WriteFileHash(AssetName, AssetHash.GetHash(AssetName), true);
					}catch(Exception e){
						Logger.Log("WriteAllBytes "+e.Message);
					}
				}
				else if(isbin)
				{
					Logger.Log(url);
					try{
						DecompressBin.Decompress(new MemoryStream(ls.bytes));
					}catch(Exception e){
						Logger.Log("WriteAllBytes "+e.Message);
					}
				}
				else
				{
					fname += WebAssetsManager.bundle_suffix;
						
					try{
						File.WriteAllBytes(WebAssetsManager.local_asset_path + "compress/" + fname, ls.bytes);
						
						AssetHash.WriteCompressHash(AssetName, AssetHash.GetHash(AssetName), true);
					}catch(Exception e){
						Logger.Log("WriteAllBytes "+e.Message);
					}
				}

				// isloading is cleared before LoadSuccessed so that all_loaded sees this slot as
				// idle.
				try{
					ls.isloading = false;

					LoadSuccessed(AssetName);
				}catch(Exception e){
					Logger.Log(list_idx+" Hash Exception "+e.Message);
				}

				
			}
			else
			{
				Logger.Log("download " + url + " is error.");
				ls.isloading = false;
				if(ls.error != null)
					Logger.Log(ls.error.Message);
				else if(ls.bytes == null)
					Logger.Log("null data");
				LoadFailed(AssetName, list_idx);
			}
		}
	}

	/// <summary>
	/// True only when both slots are idle and the queue is empty.
	/// </summary>
	bool all_loaded
	{
		get{
			for(int i = 0; i < loading_states.Length; ++i)
			{
				if(loading_states[i].isloading)
					return false;
			}
			
			return flist.Count == 0;
		}
	}

	/// <summary>
	/// On a first failure the name is retried at once in the same slot. On a second consecutive
	/// one, Update pauses, the name goes to the back of the queue, and the user is asked what to
	/// do.
	/// </summary>
	void LoadFailed(string AssetName, int list_idx)
	{
		if(faillist.ContainsKey(AssetName) == true)
		{
			//如果之前失败过 再次失败则提示用户检查网络
			faillist[AssetName] ++;
		}
		else
		{
			faillist[AssetName] = 1;
		}

		if(faillist[AssetName] >= 2)
		{
			startloading = false;
			BaseUI.GetMessageBox().setButtonLabel(Global.getText(527), Global.getText(528), string.Empty);
			BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kChoice, Global.getText(526), CheckLoadFailed);
			flist.Add(AssetName);
		}
		else
		{
			StartCoroutine(LoadAssetFromServer(AssetName, 0, list_idx));
		}
		Logger.Log(AssetName + " Failed ");
		CheckAllLoaded();
	}

	void LoadSuccessed(string AssetName)
	{
		// Lowering filesize is what moves the progress shown in Update.
		filesize -= AssetHash.GetSize(AssetName);
		// 成功之后 去掉失败LIST中的记录
		if(faillist.ContainsKey(AssetName) == true)
		{
			faillist.Remove(AssetName);
		}

		CheckAllLoaded();
	}

	void CheckAllLoaded()
	{
		if(this.all_loaded)
		{
			startloading = false;
			LoadEnd();
		}
	}

	// 尝试重新下载失败的文件
	void CheckLoadFailed(bool bOK, System.Object arg)
	{
		faillist.Clear();

		lock (this)
		{
			for(int i = 0; i < loading_states.Length; ++i)
			{
				_LoadingState ls = loading_states[i];
				if(ls.isloading)
				{
					ls.web_client.Dispose();
					ls.web_client = null;
					ls.isloading = false;
					flist.Add(ls.LoadingNames);
				}
			}
		}

		if (bOK)
		{
			startloading = true;
		}
		else
		{
			LoadEnd();
		}
	}	
}
