/*
 * Keeps two independent load queues of named asset bundles, images and music files, and serves
 * each request from a verified local copy, a compressed or build-in copy, or a server URL, then
 * caches the loaded object by name. Callers queue names with LoadAsset. Each Update saves the hash
 * tables, watches each queue's running WWW for stalls, and, when a queue is idle, lets LoadNext
 * pick one pending name and start the LoadAssetFromServer coroutine. That coroutine writes
 * downloaded bytes under local_asset_path, checks them against AssetHash, hands undecoded bundles
 * to the queue's DecompressAsset worker, stores the result in AssetsNotCached and then notifies
 * every waiting BaseAsset. A queue index list_idx selects matching slots in ListLoading,
 * loading_states and decompress_assets, so those three arrays must keep the same length.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public class WebAssetsManager : MonoBehaviour
{
    /// <summary>
    /// State of the single transfer one queue is running. isloading keeps LoadNext from starting a
    /// second load, stop_timer and last_loaded drive stall detection in Update, and isDecompressing
    /// pauses that detection while the worker thread decodes.
    /// </summary>
    public class _LoadingState
    {
        public WWW www = null;
        public bool isloading = false;
        public bool isDecompressing = false;
        /// <summary>
        /// Name of the asset this queue is loading now, used by Update to fail the right entry when
        /// the transfer stalls.
        /// </summary>
        public string LoadingNames = null;
        public float stop_timer = 0.0f;
        public float last_loaded = 0.0f;

        public string url = string.Empty;
        public string error = string.Empty;
    }
    /// <summary>
    /// Percent (0 to 100) of the last unfinished WWW that Update sampled; shared by both queues and
    /// reset to 0 when a load ends.
    /// </summary>
    public static int perc;
    public static string local_asset_path = string.Empty;
    public static string server_asset_path = string.Empty;
    public static readonly string bundle_suffix = ".unity3d";
    public static string error = string.Empty;
    /// <summary>
    /// Maps an asset name to its loaded AssetBundle or Texture2D; a present key is what
    /// IsAssetLoaded and LoadAsset treat as "loaded". Names stored as textures are also listed in
    /// ImageAssets, so the getters and removers know the value's type.
    /// </summary>
    private Hashtable AssetsNotCached = new Hashtable();
    private List<string> ImageAssets = new List<string>();

    /// <summary>
    /// For each queue, the pending asset names, each mapped to the List&lt;AssetLoader&gt; waiting
    /// on it; an entry is removed when its load finishes or fails.
    /// </summary>
    private Hashtable[] ListLoading = { new Hashtable(), new Hashtable() };
    private _LoadingState[] loading_states = { new _LoadingState(), new _LoadingState() };
    private DecompressAsset[] decompress_assets = { new DecompressAsset(), new DecompressAsset() };
    /// <summary>
    /// Counts down so network reachability is polled about once a second while not in battle.
    /// </summary>
    private float wifi_timer;

    /// <summary>
    /// BaseAsset.was is set first so requesting assets can reach this manager, and local_asset_path
    /// is set before CheckPath creates folders under it.
    /// </summary>
    public void Start()
    {
        BaseAsset.was = this;
        if (Global.i18n=="zh-tw") {
            server_asset_path = "AndroidAssets_tw";
        }
        else {
            server_asset_path = "AndroidAssets";
        }

        // On Android, downloads go under the persistent data path; elsewhere they go to a relative
        // folder named like the server folder, e.g. "AndroidAssets/".
        if (Application.platform == RuntimePlatform.Android)
        {
            local_asset_path = Application.persistentDataPath + "/assets/";
            CheckPath();
        }
        else
        {
            local_asset_path = server_asset_path + "/";
            CheckPath();
        }

        AssetHash.LoadLocalHash();
        AssetHash.LoadCompressHash();
        StartCoroutine(Prep_Buildin_List());

        // Permission is cleared on each start, so without wifi the user is asked again before the
        // first download that no local or build-in hash covers.
        Global.download_permission = false;
        // One decompression worker per queue, started with its queue index so each queue decodes
        // independently.
        for (int i = 0; i < decompress_assets.Length; i++)
        {
            decompress_assets[i].Thread_Start2(i);  
        }
    }

    /// <summary>
    /// Stops each queue's decompression worker started in Start.
    /// </summary>
    public void Destroy()
    {
        for (int i = 0; i < decompress_assets.Length; i++)
        {
            decompress_assets[i].Thread_End();
        }
    }

    /// <summary>
    /// Reads the build-in hash bundle from inside the Android package through a jar:file URL; on an
    /// error or a null bundle no build-in hashes are loaded here.
    /// </summary>
    IEnumerator Prep_Buildin_List()
    {
        string filepath = "jar:file://" + Application.dataPath + "!/assets/AndroidAssets/asset_md5.unity3d";
        Logger.Log("Prep android buildin "+filepath);
        var www = new WWW(filepath);
        yield return www;

        if (string.IsNullOrEmpty(www.error) && www.assetBundle != null)
        {
            LoadBuildinHash(www.assetBundle);
        }
    }

    /// <summary>
    /// Hash tables are saved every frame before the queues are serviced.
    /// </summary>
    public void Update()
    {
        AssetHash.SaveFileHash();
        AssetHash.SaveCompressHash();

        for (int i = 0; i < ListLoading.Length; i++)
        {
            _LoadingState loading_state = loading_states[i];
            if (loading_state.isloading == true)
            {
                WWW www = loading_state.www;
                if (www != null)
                {
                    if (www.isDone == false)
                    {
                        float progress = www.progress;
                        perc = (int)(progress * 100);
                        // A stall means progress equal to the last sample while not decompressing.
                        // For example, if progress stays at 0.4 over frames whose unscaled deltas
                        // sum to more than 15, the WWW is disposed and every waiter gets LoadFail.
                        if (progress == loading_state.last_loaded && loading_state.isDecompressing == false)
                        {
                            loading_state.stop_timer += Global.unscaledDeltaTime;
                            if (loading_state.stop_timer > 15)
                            {
                                Logger.Log("Too Slow, Restart " + loading_state.LoadingNames);
                                loading_state.www.Dispose();
                                // Clearing ls.www makes the coroutine's check that ls.www still
                                // equals its own asset_www fail, so that coroutine drops its late
                                // result.
                                loading_state.www = null;
                                loading_state.isloading = false;
                                loading_state.stop_timer = 0;
                                LoadFailed(loading_state.LoadingNames, i);
                            }
                        }
                        else
                        {
                            loading_state.stop_timer = 0;
                            loading_state.last_loaded = progress;
                        }
                    }
                }
            }
            // Runs after the stall check, so a queue freed by a stall starts its next pending
            // entry in the same frame.
            if (loading_state.isloading == false)
            {
                LoadNext(i);
            }
        }

        // In battle the poll is skipped and Global.wifi keeps its last value.
        if (!LoadScreen.IsBattling()) {
            if (wifi_timer < 0) {
                // Only LAN reachability counts as wifi; carrier data sets it false, which leaves
                // CheckDownloadPermission relying on the user's confirmation.
                if (Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork) {
                    Global.wifi = true;
                }
                else {
                    Global.wifi = false;
                }
                wifi_timer = 1;
            }
            else {
                wifi_timer -= Time.deltaTime;
            }
        }
    }
    
    /// <summary>
    /// Creates the folder if missing; a failure is only logged, so later writes into it fail inside
    /// their own try blocks.
    /// </summary>
    void CreateDirectory(string dpath) 
    {
        try
        {
            if (!Directory.Exists(dpath))
            {
                DirectoryInfo dir = Directory.CreateDirectory(dpath);
                Logger.Log("CreateDirectory:" + dpath);
            }
        }
        catch (Exception e)
        {
            Logger.Log("Create Directory Failed" + e.Message);
        }       
    }

    /// <summary>
    /// Drops every pending request and its waiters without notifying them. A load already running
    /// keeps going, and its LoadFinished then finds no entry, so it calls no callbacks.
    /// </summary>
    public void Clear()
    {
        for (int i = 0; i < ListLoading.Length; i++)
        {
            ListLoading[i].Clear();
        }        
    }

    /// <summary>
    /// One requester waiting on a name; sub picks which pair of BaseAsset callbacks is used, and
    /// the first loader's isimage decides how the name is loaded.
    /// </summary>
    class AssetLoader
    {
        public BaseAsset owner;
        public bool sub;
        public bool isimage;

        public AssetLoader(BaseAsset _owner,bool _sub,bool _isimage)
        {
            owner = _owner;
            sub = _sub;
            isimage = _isimage;
        }

        public void LoadSuccess(string name,int list_idx)
        {
            if (sub)
            {
                owner.LoadSuccessSub(name);
            }
            else
            {
                owner.LoadSuccess(name,list_idx);
            }
        }

        public void LoadFail(string name,int list_idx)
        { 
            if(sub)
            {
                owner.LoadFailSub(name);
            }
            else
            {
                owner.LoadFail(name,list_idx);
            }
        }
    }

    /// <summary>
    /// Requests are deduplicated by owner and sub flag, so one owner can wait twice on a name, once
    /// for each sub value.
    /// </summary>
    bool HasLoader(List<AssetLoader> loaders,BaseAsset owner,bool sub)
    {
        for (int i = 0; i < loaders.Count;i++ )
        {
            AssetLoader loader = loaders[i];
            if (loader.owner == owner && loader.sub == sub)
                return true;
        }

        return false;
    }


    public bool IsAssetLoaded(string AssetName)
    {
        return AssetsNotCached.Contains(AssetName);
    }


    /// <summary>
    /// Three cases. If already cached, the owner is called back at once, inside this call. If
    /// already pending in this queue, the owner is added unless it is already waiting. Otherwise a
    /// new pending entry is made. The same name can be pending in both queues independently.
    /// </summary>
    public void LoadAsset(BaseAsset owner, string AssetName, int count,bool sub, bool isimage,int list_idx)
    {
        if (AssetsNotCached.Contains(AssetName))
        {
            LoadFinishedImmediate(owner,AssetName, sub, list_idx);
        }
        else if (ListLoading[list_idx].Contains(AssetName))
        {
            List<AssetLoader> loaders = ListLoading[list_idx][AssetName] as List<AssetLoader>;
            if(!HasLoader(loaders,owner,sub))
            {
                loaders.Add(new AssetLoader(owner, sub, isimage));
            }
        }
        else
        {
            List<AssetLoader> loaders = new List<AssetLoader>();
            loaders.Add(new AssetLoader(owner, sub, isimage));
            ListLoading[list_idx][AssetName] = loaders;
        }
    }
    /// <summary>
    /// Calls every waiter's success callback, then drops the entry; a name no longer pending (e.g.
    /// after Clear) does nothing.
    /// </summary>
    void LoadFinished(string AssetName, int list_idx)
    {
        if (ListLoading[list_idx].ContainsKey(AssetName)==true)
        {
            List<AssetLoader> loaders = ListLoading[list_idx][AssetName] as List<AssetLoader>;
            for (int i = 0; i < loaders.Count; i++ )
            {
                loaders[i].LoadSuccess(AssetName, list_idx);
            }
            ListLoading[list_idx].Remove(AssetName);
        }
    }

    /// <summary>
    /// Success callback for a name already in AssetsNotCached, bypassing the queue.
    /// </summary>
    void LoadFinishedImmediate(BaseAsset owner,string AssetName, bool sub, int list_idx)
    {
        if (sub)
        {
            owner.LoadSuccessSub(AssetName);
        }
        else
        {
            owner.LoadSuccess(AssetName, list_idx);
        }
    }
    /// <summary>
    /// The entry is removed before waiters are notified, so a waiter that calls LoadAsset again
    /// from LoadFail creates a fresh entry instead of appending to the list being iterated.
    /// </summary>
    void LoadFailed(string AssetName, int list_idx)
    {
        if (ListLoading[list_idx].ContainsKey(AssetName))
        {
            List<AssetLoader> loaders = ListLoading[list_idx][AssetName] as List<AssetLoader>;
            ListLoading[list_idx].Remove(AssetName);
            for(int i=0;i<loaders.Count;i++)
            {
                loaders[i].LoadFail(AssetName, list_idx);
            }
        }
    }

    /// <summary>
    /// Starts at most one entry per call: it handles whichever entry the Hashtable enumerates first
    /// and breaks. Hashtable order is unspecified, so pending names are not served first-in
    /// first-out.
    /// </summary>
    void LoadNext(int list_idx)
    {
        if (loading_states[list_idx].isloading) { return; }
        if (ListLoading[list_idx].Count > 0)
        {
            foreach (DictionaryEntry item in ListLoading[list_idx])
            {
                List<AssetLoader> loaders = item.Value as List<AssetLoader>;
                string key = item.Key as string;
                // No permission is needed for the hash table itself, for names with a local hash
                // or a build-in hash (checked with the ".unity3d" suffix), or for images.
                if(key.CompareTo("asset_md5")==0
                    || AssetHash.CheckLocalHash(key) 
                    || AssetHash.CheckBuildInHash(key+bundle_suffix) 
                    || loaders[0].isimage) 
                {
                    LoadAssetCheck(key,0,loaders[0].isimage,list_idx);
                }
                else
                {
                    if (CheckDownloadPermission())
                    {
                        LoadAssetCheck(key, 0, loaders[0].isimage, list_idx);
                    }
                    else
                    {
                        // Without permission the entry stays pending and isloading stays false, so
                        // Update calls LoadNext every frame. show_downloadmsg keeps this to one
                        // open dialog; after a refusal the flag clears and the dialog appears
                        // again on the next frame.
                        DownloadPermissionDlg();
                    }
                }
                break;
            }
        }
    }

    /// <summary>
    /// Static, so one open dialog is shared by every instance.
    /// </summary>
    static bool show_downloadmsg = false;
    public void DownloadPermissionDlg()
    {
        if (!show_downloadmsg)
        {
            Logger.Log("DownloadPermission ");
            MessageBox_ctrl msgbox = BaseUI.GetMessageBox();
            msgbox.set(MessageBox_ctrl.InfoType.kChoice, Global.getText(421), new MessageBox_ctrl.delBtnSure(ConfirmDownloadPermission), null);
            show_downloadmsg = true;
        }
    }

    /// <summary>
    /// Either answer clears the dialog flag; only a yes grants permission for the rest of the
    /// session.
    /// </summary>
    void ConfirmDownloadPermission(bool bOK, System.Object obj)
    {
        if (bOK)
            Global.download_permission = true;
        show_downloadmsg = false;
    }
    /// <summary>
    /// In the editor, music finishes without loading anything. In players, it finishes if its local
    /// hash matches, and the file is read later by name. Otherwise a cached name finishes at once,
    /// and anything else starts the coroutine.
    /// </summary>
    void LoadAssetCheck(string AssetName,int count,bool isimage,int list_idx)
    {
        if (AssetName.EndsWith(".mp3") || AssetName.EndsWith(".ogg"))
        {
            if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
            {
                LoadFinished(AssetName,list_idx);
                return;
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer ||
                Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                if (AssetHash.CheckLocalHash(AssetName))
                {
                    LoadFinished(AssetName,list_idx);
                    return;
                }
            }
        }
        if (AssetsNotCached.ContainsKey(AssetName))
        {
            LoadFinished(AssetName,list_idx);
            return;
        }

        StartCoroutine(LoadAssetFromServer(AssetName,count,isimage,list_idx));
    }
    public string get_editor_string() 
    {
        //Application.dataPath points to the Assets folder which is inside your project folder so / .. / is added to get out of Assets.
        return "file://" + Application.dataPath + "/../" + server_asset_path + "/";
    }
    public string get_file_string() {
        return Application.dataPath + "/../" + server_asset_path + "/";
    }

    /// <summary>
    /// Writes a downloaded file; one that can't be written is logged and gives false.
    /// </summary>
    bool WriteAssetFile(string path, byte[] bytes) {
        try
        {
            File.WriteAllBytes(path, bytes);
            return true;
        }
        catch (Exception e)
        {
            Logger.Log("want save file " + path + " failed" + e.Message);
            return false;
        }
    }

    /// <summary>
    /// Reads the whole file and picks a decoder from its leading bytes. LZ4 or LZMA data is decoded
    /// into local_path and the bundle is loaded from there; any other data is loaded in place from
    /// buildin_path, and nothing is written. Exceptions from reading or decoding propagate to the
    /// caller.
    /// </summary>
    public AssetBundle SaveBuildinFile(string buildin_path, string local_path) {
        //LZMA 7Zip header:
        //[0,5)	LZMA	Property
        //[5,13)	文件原始大小	64 bit

        FileStream reader = new FileStream(buildin_path, FileMode.Open, FileAccess.Read);
        if (reader == null) {
            Logger.Log("open " + buildin_path + " failed");
            return null;
        }
        // Under 9 bytes is rejected because the LZ4 layout needs a 4-byte length at offset 5
        // before data at offset 9.
        if (reader.Length < 9) {
            reader.Close();
            Logger.Log("length " + buildin_path + " failed");
            return null;
        }
        byte[] bytes = new byte[reader.Length];
        reader.Read(bytes, 0, (int)reader.Length);
        reader.Close();
        if (bytes[0] == 0x04 && bytes[1] == 0x22 && bytes[2] == 0x4d && bytes[3] == 0x18
            && bytes[4] == 0x64) {
            // The LZ4 layout is the uncompressed length as an Int32 at offset 5, read with
            // BitConverter, then compressed data from offset 9. A stored length of 1000 allocates
            // a 1000-byte output.
            int outLen = BitConverter.ToInt32(bytes, 5);
            byte[] dst_bytes = new byte[outLen];
            outLen = LZ4ps.LZ4Codec.Decode32(bytes, 9, bytes.Length-9, dst_bytes, 0, dst_bytes.Length);
            File.WriteAllBytes(local_path, dst_bytes);
            return AssetBundle.CreateFromFile(local_path);
        }
        else if (bytes[0]==0x5d && bytes[1]==0x00 && bytes[2]==0x00) { //lzma compress
            // LZMA layout: 5 property bytes, then an 8-byte little-endian size. For example, bytes
            // 5..12 of 00 10 00 00 00 00 00 00 give 4096.
            long fsize = 0;
            for (int i = 0; i < 8; i++) {
                int v = (int)(bytes[5 + i]);
                if (v < 0) {
                    throw new System.Exception("Can't Read 1");
                }
                fsize |= ((long)(byte)v) << (8 * i);
            }
            SevenZip.Compression.LZMA.Decoder coder = new SevenZip.Compression.LZMA.Decoder();
            // The decoder takes its properties from the first bytes of the array; the payload
            // starts after the 13-byte header.
            coder.SetDecoderProperties(bytes);
            MemoryStream reader1 = new MemoryStream(bytes);
            reader1.Seek(13, SeekOrigin.Begin);
            byte[] ms_buf = new byte[fsize];
            // The writer wraps ms_buf, so the decoded bytes land directly in the array written to
            // local_path.
            MemoryStream writer1 = new MemoryStream(ms_buf, 0, (int)fsize, true, true);
            long compressedSize = reader1.Length - reader1.Position;
            coder.Code(reader1, writer1, compressedSize, fsize, null);

            reader1.Close();
            File.WriteAllBytes(local_path, ms_buf);
            writer1.Close();
            return AssetBundle.CreateFromFile(local_path);
        }
        
        return AssetBundle.CreateFromFile(buildin_path);
    }

    /// <summary>
    /// Synchronous load from a plain file path, not a URL.
    /// </summary>
    public AssetBundle CreateFromFile(string path, bool need_bundle) {
        return AssetBundle.CreateFromFile(path);
    }

    /// <summary>
    /// Music keeps its name and anything else gets the bundle suffix; e.g. "ui/main" maps to
    /// local_asset_path + "ui/main.unity3d".
    /// </summary>
    public string GetLocalAssetFilename(string AssetName) 
    {
        string bundle_name = AssetName;
        if (bundle_name.EndsWith(".mp3")) { }
        else if (bundle_name.EndsWith(".ogg")) { }
        else
        {
            bundle_name = bundle_name + bundle_suffix;
        }

        return local_asset_path + bundle_name;
    }
    /// <summary>
    /// Returns a URL for the local copy if its hash matches and the file exists, else for the
    /// build-in copy on Android or iOS. Otherwise it returns an empty string, which callers must
    /// treat as "not available". The build-in hash is checked with the name without the suffix.
    /// </summary>
    public string GetAssetFilename(string AssetName) 
    {
        string bundle_name = AssetName;
        if (bundle_name.EndsWith(".mp3")) { }
        else if (bundle_name.EndsWith(".ogg")) { }
        else
        {
            bundle_name = bundle_name + bundle_suffix;
        }

        if (AssetHash.CheckLocalHash(AssetName))
        {
            string filename = local_asset_path + bundle_name;
            if (File.Exists(filename))
                return "file://"+filename;
        }

        if (AssetHash.CheckBuildInHash(AssetName))
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return ("jar:file://" + Application.dataPath + "!/assets/AndroidAssets/" + bundle_name);
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return "file://" + Application.dataPath + "/../"+ server_asset_path + "/" + bundle_name;
            }
        }        

        return string.Empty;
    }

    /// <summary>
    /// Loads one name for queue list_idx. It resolves a URL, may take a synchronous file path,
    /// otherwise uses WWW; then it verifies and caches the result and notifies waiters, or fails
    /// them.
    /// </summary>
    IEnumerator LoadAssetFromServer(string AssetName,int count,bool isimage,int list_idx)
    {
        bool local = false;
        bool buildin = false;
        bool compress = false;

        _LoadingState ls = loading_states[list_idx];
        DateTime startTime = DateTime.Now;
        // isloading is set first, so LoadNext does not start a second load on this queue while
        // this coroutine runs across frames.
        ls.isloading = true;
        ls.LoadingNames = AssetName; 
        // url and error are cleared, so getLoadingState reports only this attempt.
        ls.url = string.Empty;
        ls.error = string.Empty;
        string bundle_name = AssetName;

        string suffix = string.Empty;
        bool ismusic = false;
        if (bundle_name.EndsWith(".mp3"))
        {
            ismusic = true;
            suffix = ".mp3";
        }
        else if (bundle_name.EndsWith(".ogg"))
        {
            ismusic = true;
            suffix = ".ogg";
        }
        else
        {
            suffix = bundle_suffix;

            //add an uncommon bundle suffix name
            bundle_name = bundle_name + bundle_suffix;
        }
        // Starts as the relative file name; each branch below turns it into a full URL.
        string url = bundle_name;

        // Images take their URL from the image message, but a saved copy in the www/ subfolder is
        // preferred on players.
        if (isimage)
        {
            Database.ImageMessage im = Global.get_image_message(AssetName);
            url = im.url;
            
            local = false;
            buildin = false;

            if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer ||
                Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                string filename = local_asset_path + "www/" + AssetName;
                if (File.Exists(filename))
                {
                    local = true;

                    if (Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.OSXPlayer)
                    {
                        url = "file:///" + local_asset_path + "www/" + AssetName;
                    }
                    else
                    {
                        url = "file://" + local_asset_path + "www/" + AssetName;

                    }
                }
            }
        }
        else
        {
            // In the editor, bundles are read from the project folder (shader_list from
            // WebAssets). local stays true, so nothing is written or hash-checked afterwards.
            if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
            {
                if (AssetName == "shader_list")
                {
                    url = "file://" + Application.dataPath + "/../WebAssets/" + bundle_name;
                }
                else
                {
                    url = get_editor_string() + url;
                }

                local = true;
            }
            else if (Application.platform == RuntimePlatform.WindowsWebPlayer ||
                    Application.platform == RuntimePlatform.OSXWebPlayer)
            {
                url = LoadIndexScript.getDataUrl(server_asset_path + "/" + bundle_name, AssetName, suffix, true);
            }
            else if (Application.platform == RuntimePlatform.OSXPlayer || Application.platform == RuntimePlatform.WindowsPlayer)
            {
                // Desktop order: verified local file, then the compress folder, then the server.
                string filename = url;

                if (AssetHash.CheckLocalHash(AssetName))
                {
                    url = "file://" + local_asset_path + url;
                    local = true;
                    buildin = false;
                }
                else if (AssetHash.CheckCompressHash(AssetName))
                {
                    url = "file://"+ local_asset_path + "compress/" + filename;
                    local = true;
                    buildin = false;
                    compress = true;
                }
                else
                {
                    url = LoadIndexScript.getDataUrl(server_asset_path + "/" + url, AssetName, suffix, true);
                    local = false;
                    buildin = false;
                }
            }
            else if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
            {
                // Mobile order: verified local file, then the compress folder, then the build-in
                // copy, then the server.
                string filename = url;
                bool bFind = false;

                if (AssetHash.CheckLocalHash(AssetName))
                {
                    url = "file://" + local_asset_path + url;
                    local = true;
                    buildin = false;
                    bFind = true;
                    // The hash table's own file gets an extra MD5 check of the local file; a
                    // mismatch falls through to the server download.
                    if (AssetName.CompareTo("asset_md5") == 0)
                    {
                        //check asset_md5 here
                        string hash = AssetHash.GetHash(AssetName);

                        string local_hash = AssetHash.getFilesMD5Hash(local_asset_path + filename);
                        if (hash.CompareTo(local_hash) != 0)
                        {
                            bFind = false;
                            Logger.Log("asset_md5 hash " + hash + " != "+ local_hash);
                        }
                    }
                }
                else if (AssetHash.CheckCompressHash(AssetName))
                {
                    url = "file://" + local_asset_path + "compress/" + filename;
                    local = true;
                    buildin = false;
                    compress = true;
                    bFind = true;
                }
                else if (AssetHash.CheckBuildInHash(AssetName))
                {
                    // On Android the build-in copy leaves local false, so it is written to
                    // local_asset_path and hash-checked as a download. On iOS it is read in place.
                    if (Application.platform == RuntimePlatform.Android)
                    {
                        url = "jar:file://" + Application.dataPath + "!/assets/AndroidAssets/" + url;
                    }
                    else if (Application.platform == RuntimePlatform.IPhonePlayer)
                    {
                        url = "file://" + Application.dataPath + "/../" + server_asset_path + "/" + url;
                        local = true;
                    }
                    buildin = true;
                    bFind = true;
                }

                if(!bFind)
                {
                    url = LoadIndexScript.getDataUrl(server_asset_path + "/" + filename, AssetName, suffix, true);
                    local = false;
                    buildin = false;
                }                
            }
        }

        // A synchronous file path is used only with Global.is_createfromfile set, for local
        // non-image names under "battle/", or for any local name when is_allfromfile is set.
        bool bLoadFromFile = false;
        if (Global.is_createfromfile && local && !isimage)
        {
            if (AssetName.StartsWith("battle/") || Global.is_allfromfile)
            {
                string filename = url.Substring(7);

                if (File.Exists(filename))
                {
                    AssetBundle bundle = null;
                    // Build-in or compressed copies are unpacked into local_asset_path. On success
                    // the expected hash is recorded, so the next request finds a verified local
                    // file.
                    if (buildin || compress)
                    {
                        try
                        {
                            bundle = SaveBuildinFile(filename, local_asset_path + bundle_name);
                        }
                        catch (Exception e)
                        {
                            Logger.Log("want save file " + local_asset_path + bundle_name + " failed" + e.Message);
                        }
                        if (bundle != null)
                            AssetHash.WriteFileHash(AssetName, AssetHash.GetHash(AssetName));
                    }
                    else
                    {
                        bundle = CreateFromFile(filename, true);
                    }

                    // Mirrors the WWW success path: free the queue, cache, notify waiters.
                    if (bundle != null)
                    {
                        ls.isloading = false;
                        perc = 0;
                        if (AssetName == "asset_md5") //获得md5表
                        {
                            TextAsset asset = this.GetMainAsset(bundle) as TextAsset;
                            if (asset != null && asset.text != null)
                            {
                                AssetHash.Make(asset.text);
                            }
                            else
                            {
                                Logger.Log("asset_md5 load asset error");
                            }
                        }
                        AssetsNotCached[AssetName] = bundle;
                        LoadFinished(AssetName, list_idx);
                        ls.last_loaded = 0;

                        bLoadFromFile = true;

                        // Music is released right after waiters are notified, so it is not kept in
                        // AssetsNotCached.
                        if (ismusic && Application.platform != RuntimePlatform.WindowsWebPlayer && Application.platform != RuntimePlatform.OSXWebPlayer)
                        {
                            RemoveAssets(AssetName);
                        }
                    }
                    else
                    {
                        // If the file path fails, this falls back to the server with local false,
                        // so the WWW path below downloads and stores the file.
                        url = LoadIndexScript.getDataUrl(server_asset_path + "/" + bundle_name, AssetName, suffix, true);
                        local = false;
                        Logger.Log(filename + " bundle is null");
                    }

                }
                else
                {
                    url = LoadIndexScript.getDataUrl(server_asset_path + "/" + bundle_name, AssetName, suffix, true);
                    local = false;
                    Logger.Log(filename + " is not exist");
                }

                // One frame passes either way; after a success bLoadFromFile skips the WWW path
                // and the coroutine ends.
                yield return new WaitForEndOfFrame();
            }
        }

        if (bLoadFromFile == false)
        {
            ls.url = url;
            WWW asset_www = new WWW(url);
            asset_www.threadPriority = ThreadPriority.High;
            ls.www = asset_www;
            yield return asset_www;

            // The result is used only if Update did not clear ls.www during the wait. After a
            // stall the queue is already freed and its waiters failed, so this coroutine ends
            // without doing anything.
            if (ls.www == asset_www && asset_www != null)
            {
                ls.error = asset_www.error;

                AssetBundle assetBundle = asset_www.assetBundle;
                bool hash_mismatch = false;
                // Only data fetched from outside (local false) is saved and verified.
                if (!local)
                {
                    if (!isimage && string.IsNullOrEmpty(asset_www.error) && asset_www.bytes != null)
                    {
                        string fname = AssetName;

                        if (ismusic)
                        {
                            // Music is read from the file later, so one not written fails as a mismatch does.
                            if (!WriteAssetFile(local_asset_path + fname, asset_www.bytes))
                                hash_mismatch = true;
                        }
                        else
                        {
                            fname = fname + bundle_suffix;

                            // A null bundle means WWW could not load the bytes directly. The
                            // queue's worker thread then decodes them to the local file, and
                            // isDecompressing pauses Update's stall timer, since WWW progress no
                            // longer moves.
                            if (assetBundle == null)
                            {
                                ls.isDecompressing = true;
                                decompress_assets[list_idx].SetDecompress(AssetName, local_asset_path + fname, asset_www.bytes, false);
                                decompress_assets[list_idx].IsDecompress(true);
                                // Polls the worker once per frame until it reports done.
                                while (true)
                                {
                                    bool bThreading = decompress_assets[list_idx].IsDecompress();
                                    if (bThreading)
                                    {
                                        yield return null;
                                    }
                                    else
                                    {
                                        break;
                                    }
                                }
                                // One more frame passes before the decoded file is opened.
                                yield return null;
                                if (decompress_assets[list_idx].bSuccess)
                                {
                                    assetBundle = CreateFromFile(local_asset_path + fname, true);
                                }
                                ls.isDecompressing = false;
                            }
                            else
                            {
                                // The bundle already loaded from memory; the raw bytes are saved
                                // so later requests can use the local file.
                                WriteAssetFile(local_asset_path + fname, asset_www.bytes);
                            }
                        }

                        try
                        {
                           
                            // A non-music name with no bundle loses its local hash, so a partial
                            // file is not trusted next time.
                            if (!ismusic && assetBundle == null)
                            {
                                AssetHash.RemoveFileHash(AssetName);
                                AssetHash.SaveFileHash();
                            }
                            else
                            {
                                string hash = AssetHash.GetHash(AssetName);
                                // An empty expected hash records nothing, so the saved file is not
                                // marked as verified.
                                if (hash.Length > 0)
                                {
                                    //check the saved file against its expected hash
                                    string local_hash = AssetHash.getFilesMD5Hash(local_asset_path + fname);
                                    // On a mismatch the bundle is unloaded, the hash is dropped,
                                    // and hash_mismatch turns this load into a failure below. On a
                                    // match WriteFileHash marks the file as verified for later
                                    // loads.
                                    if (local_hash.CompareTo(hash) != 0)
                                    {
                                        Logger.Log(AssetName + " hash " + hash + " != " + local_hash);
                                        hash_mismatch = true;
                                        if (assetBundle != null)
                                        {
                                            assetBundle.Unload(true);
                                            assetBundle = null;
                                        }
                                        AssetHash.RemoveFileHash(AssetName);
                                        AssetHash.SaveFileHash();
                                    }
                                    else {
                                        AssetHash.WriteFileHash(AssetName, hash);
                                    }
                                }
                                else
                                {
                                    Logger.Log(url+"No available hash to save");
                                }
                            }
                        }//end try
                        catch (Exception e)
                        {
                            Logger.Log("want save file " + local_asset_path + AssetName + " failed" + e.Message);
                        }
                    }//end if (!isimage && string.IsNullOrEmpty(asset_www.error) && asset_www.bytes != null)

                    // Images are saved to the www/ subfolder as a best effort; a write failure is
                    // ignored.
                    if (isimage && string.IsNullOrEmpty(asset_www.error) && asset_www.texture != null)
                    {
                        try
                        {
                            string fname = AssetName;
                            File.WriteAllBytes(local_asset_path + "www/" + fname, asset_www.bytes);

                        }
                        catch
                        {

                        }
                    }


                }

                // The queue is freed before waiters are called back.
                ls.isloading = false;
                perc = 0;

                if (string.IsNullOrEmpty(asset_www.error))
                {
                    // Success needs no WWW error and no mismatch, plus one of: music, a non-image
                    // with a bundle, or an image with a texture.
                    if (!hash_mismatch &&
                        (ismusic ||
                        (!isimage && assetBundle != null) ||
                        (isimage && asset_www.texture)))
                    {
                        // Loading the hash table's own bundle rebuilds AssetHash from its main
                        // text asset.
                        if (AssetName == "asset_md5") //获得md5表
                        {
                            TextAsset asset = GetMainAsset(assetBundle) as TextAsset;
                            if (asset != null && asset.text != null)
                            {
                                AssetHash.Make(asset.text);
                            }
                            Logger.Log("asset_md5 load");
                        }

                        // Images are cached as Texture2D and listed in ImageAssets; music caches
                        // nothing here.
                        if (isimage)
                        {
                            AssetsNotCached[AssetName] = asset_www.texture;
                            ImageAssets.Add(AssetName);
                        }
                        else
                        {
                            if (assetBundle != null)
                            {
                                AssetsNotCached[AssetName] = assetBundle;
                            }
                        }

                        LoadFinished(AssetName, list_idx);
                        ls.last_loaded = 0;
                        if (ismusic && Application.platform != RuntimePlatform.WindowsWebPlayer && Application.platform != RuntimePlatform.OSXWebPlayer)
                        {
                            RemoveAssets(AssetName);
                        }
                        yield break;
                    }
                }
                Logger.Log("download " + url + " is error.");
                if (!string.IsNullOrEmpty(asset_www.error))
                {
                    Logger.Log(asset_www.error);
                }

                // A failed verified local (non-build-in) source loses its hash, so the next
                // attempt resolves to the compress folder, the build-in copy or the server.
                if (local && !buildin)
                {
                    AssetHash.RemoveFileHash(AssetName);
                }

                // Both branches end in LoadFailed, which drops the entry and notifies its waiters.
                if (count >= 5)
                {
                    DataError(AssetName, count, list_idx);
                }
                else
                {
                    LoadFailed(AssetName, list_idx);
                }
            }
        }
    }

    /// <summary>
    /// Returns null if the name is not cached or its value is not an AssetBundle, e.g. a cached
    /// texture.
    /// </summary>
    public AssetBundle GetAsset(string AssetName)
    {
        if (AssetsNotCached.ContainsKey(AssetName))
        {
            return AssetsNotCached[AssetName] as AssetBundle;
        }
        return null;
    }

    /// <summary>
    /// Returns only names recorded in ImageAssets.
    /// </summary>
    public Texture2D GetImage(string AssetName)
    {
        if (ImageAssets.Contains(AssetName))
        {
            return AssetsNotCached[AssetName] as Texture2D;
        }
        return null;
    }

    public UnityEngine.Object GetMainAsset(string AssetName)
    {
        AssetBundle bundle = GetAsset(AssetName);
        if (bundle == null) { return null; }
        return GetMainAsset(bundle);
    }

    /// <summary>
    /// bundle must not be null; the string overload checks that first.
    /// </summary>
    public UnityEngine.Object GetMainAsset(AssetBundle bundle)
    {        
        return bundle.mainAsset;
    }

    /// <summary>
    /// Unload(true) also destroys objects already loaded from the bundle; a cached image is only
    /// dropped. Returns false when the name is not cached.
    /// </summary>
    public bool RemoveAssets(string AssetName)
    {
        if (AssetsNotCached.Contains(AssetName))
        {
            if (ImageAssets.Contains(AssetName))
            {
                AssetsNotCached[AssetName] = null;
            }
            else
            {
                AssetBundle bundle = AssetsNotCached[AssetName] as AssetBundle;
                bundle.Unload(true);
            }
            AssetsNotCached.Remove(AssetName); 
            return true;
        }
        return false;
    }

    /// <summary>
    /// Like RemoveAssets, but Unload(false) frees only the bundle and keeps objects already loaded
    /// from it alive.
    /// </summary>
    public bool RemoveAssetBundleOnly(string AssetName)
    {
        if (AssetsNotCached.Contains(AssetName))
        {
            if (ImageAssets.Contains(AssetName))
            {
                AssetsNotCached[AssetName] = null;
            }
            else
            {
                AssetBundle bundle = AssetsNotCached[AssetName] as AssetBundle;
                bundle.Unload(false);
            }
            AssetsNotCached.Remove(AssetName);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Handled the same as an ordinary failure.
    /// </summary>
    void DataError(string AssetName,int count, int list_idx)
    {
        LoadFailed(AssetName, list_idx);
    }

    /// <summary>
    /// On mobile this creates assets and assets/compress under the persistent path, plus each
    /// Global.sub_dirs entry under both. Entries are appended to the folder name as they are, so
    /// each needs its own leading separator. Elsewhere the compress folders are made only for
    /// standalone players.
    /// </summary>
    void CheckPath()
    {
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
        {
           CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath, "assets"));
           CreateDirectory(System.IO.Path.Combine(Application.persistentDataPath, "assets/compress"));
           for (int i = 0; i < Global.sub_dirs.Length;i++)
                {
           string sdir = System.IO.Path.Combine(Application.persistentDataPath, "assets" + Global.sub_dirs[i]);
                       CreateDirectory(sdir);
           sdir = System.IO.Path.Combine(Application.persistentDataPath, "assets/compress" + Global.sub_dirs[i]);
                       CreateDirectory(sdir);
                        }
        }
        else
        {
            CreateDirectory(local_asset_path);
            if (Application.platform == RuntimePlatform.WindowsPlayer ||
                Application.platform == RuntimePlatform.OSXPlayer)
            {
                CreateDirectory(System.IO.Path.Combine(local_asset_path, "compress"));
            }
            for (int i = 0; i < Global.sub_dirs.Length; i++)
            {
                string sdir = local_asset_path + Global.sub_dirs[i];
                CreateDirectory(sdir);
                if (Application.platform == RuntimePlatform.WindowsPlayer ||
                   Application.platform == RuntimePlatform.OSXPlayer)
                {
                    sdir = System.IO.Path.Combine(local_asset_path, "compress" + Global.sub_dirs[i]);
                    CreateDirectory(sdir);
                }
            }
        }
    }

    /// <summary>
    /// Downloads are allowed on wifi, after the user confirms, or in the editor.
    /// </summary>
    public bool CheckDownloadPermission()
    {
        if (Global.wifi || Global.download_permission || Application.platform==RuntimePlatform.WindowsEditor || Application.platform==RuntimePlatform.OSXEditor) 
        {
            return true;
        }
        return false;
    }

    public bool CheckWifi() {
        if (Global.wifi) return true;
        return false;
    }

    /// <summary>
    /// Loads the build-in hash bundle synchronously from a file path on Android or iOS; it returns
    /// early on other platforms or when the file is missing.
    /// </summary>
    void LoadBuildinHash()
    {
        string bundle_name;
        if (Application.platform == RuntimePlatform.Android)
        {
            bundle_name = "file://" + Application.dataPath + "!/assets/AndroidAssets/asset_md5.unity3d";
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            bundle_name = Application.dataPath + "/../" + server_asset_path + "/asset_md5.unity3d";
        }
        else
        {
            return;
        }
        if (!File.Exists(bundle_name))
        {
            Logger.Log("assets_md5 not exist url:" + bundle_name);
            return;
        }
        Logger.Log("assets_md5 exist url:" + bundle_name);
        AssetBundle bundle = AssetBundle.CreateFromFile(bundle_name);
        if (bundle != null)
        {
            LoadBuildinHash(bundle);
        }
    }
        
    /// <summary>
    /// The main text asset feeds the build-in hash table before the bundle and its objects are
    /// unloaded.
    /// </summary>
    void LoadBuildinHash(AssetBundle bundle)
    {
        TextAsset asset = GetMainAsset(bundle) as TextAsset;
        if (asset != null && asset.text!=null)
        {
            AssetHash.LoadBuildinHash(asset.text);
        }
        bundle.Unload(true);
    }
    /// <summary>
    /// Returns the live state object for queue idx, e.g. to show its url or error; idx must be 0 or
    /// 1.
    /// </summary>
    public _LoadingState getLoadingState(int idx)
    {
        return loading_states[idx];
    }

    //end of class
}
