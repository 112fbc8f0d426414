/*
 * Queues named asset bundles for loading through the shared web asset manager, tracks which
 * bundles each instance uses, and caches the main objects taken from them with reference counts
 * shared by all instances. Callers queue names with AddAsset (spread over two main queues, each
 * loading one item at a time) or AddAssetSub, then call StartLoading or StartLoadingSub.
 * LoadSuccess, LoadFail and their Sub forms remove the head of a queue and start the next item.
 * When both main queues are empty, _LoadFinished caches objects, runs the one-shot post delegate
 * and calls Show. Destroy gives back both kinds of reference and destroys the registered game
 * objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BaseAsset : EventDispatcher
{
	public delegate string PathDecorateFunc(string fname);

	public delegate object ObjectDelegateFunc();

	public delegate object ObjectDelegateFuncParam(object arg);

	public delegate object ObjectDelegateFuncParams(params object[] args);

	public delegate void VoidDelegateFunc();

	public delegate void VoidDelegateFuncParam(object arg);

	public delegate void VoidDelegateFuncParams(params object[] args);

	/// <summary>
	/// One queued load. count is the number of attempts so far; it is passed to the manager and
	/// capped at four retries. force decides whether a final failure stops everything with a
	/// message box or just skips the asset.
	/// </summary>
	protected class _Asset
	{
		public string name;

		public bool force;

		public int count;

		public bool isimage;
	}

	/// <summary>
	/// Shared cache entry. ref_count starts at 1 for the instance that creates it. removed is true
	/// when the bundle reference was given back as the entry was made, and only such entries are
	/// reused by CheckCacheObject.
	/// </summary>
	private class MyObject
	{
		public UnityEngine.Object obj;

		public int ref_count;

		public bool removed = true;

		public MyObject(UnityEngine.Object _obj, bool _removed)
		{
			obj = _obj;
			ref_count = 1;
			removed = _removed;
		}
	}

	protected bool LoadingFinished;

	public static WebAssetsManager was = null;

	protected bool prepare_to_clear_resource;

	protected bool loading;

	protected bool collecting;

	protected bool m_bInit;

	public static LoadScreen lds = null;

	protected bool m_bShow;

	protected bool UseFadeShow = true;

	/// <summary>
	/// Two main queues loaded side by side. The list_idx passed with each callback picks the queue
	/// it belongs to.
	/// </summary>
	protected List<_Asset>[] asset_names = new List<_Asset>[2]
	{
		new List<_Asset>(),
		new List<_Asset>()
	};

	protected List<_Asset> asset_names_sub = new List<_Asset>();

	/// <summary>
	/// Bundle names for which this instance holds exactly one AssetRefCount reference.
	/// </summary>
	protected List<string> used_assets = new List<string>();

	protected List<GameObject> game_objects = new List<GameObject>();

	/// <summary>
	/// Starts true so that the first finished load calls Resources.UnloadUnusedAssets; Destroy sets
	/// it again.
	/// </summary>
	protected bool m_bDestroyed = true;

	public static VoidDelegateFunc delegatePostFunc = null;

	protected List<string> clear_list = new List<string>();

	/// <summary>
	/// Static count, per bundle, of the holders registered through IncrAssetRef; reaching zero in
	/// DecrAssetRef unloads the bundle.
	/// </summary>
	private static Dictionary<string, int> AssetRefCount = new Dictionary<string, int>();

	/// <summary>
	/// Objects for which this instance holds one reference in cached_objects, under the same keys.
	/// </summary>
	protected Dictionary<string, UnityEngine.Object> my_cached_objects = new Dictionary<string, UnityEngine.Object>();

	private static Dictionary<string, MyObject> cached_objects = new Dictionary<string, MyObject>();

	/// <summary>
	/// The Contains check keeps this instance at one reference per bundle, even if the same name
	/// loads again.
	/// </summary>
	private void AddToUsedAsset(string asset_name)
	{
		if (!used_assets.Contains(asset_name))
		{
			used_assets.Add(asset_name);
			IncrAssetRef(asset_name, ToString());
		}
	}

	public static void IncrAssetRef(string asset_name, string owner)
	{
		if (!AssetRefCount.ContainsKey(asset_name))
		{
			AssetRefCount.Add(asset_name, 1);
		}
		else
		{
			AssetRefCount[asset_name]++;
		}
	}

	/// <summary>
	/// Only the step from 1 to 0 unloads the bundle; a count already at zero returns at once, so a
	/// repeated release does not unload twice. bBundleOnly selects RemoveAssetBundleOnly, used once
	/// the main object has been moved into the cache, instead of RemoveAssets. Names never counted
	/// are only logged.
	/// </summary>
	public static void DecrAssetRef(string asset_name, bool bBundleOnly, string owner)
	{
		if (AssetRefCount.ContainsKey(asset_name))
		{
			if (AssetRefCount[asset_name] == 0)
			{
				return;
			}
			AssetRefCount[asset_name]--;
			if (AssetRefCount[asset_name] == 0)
			{
				if (bBundleOnly)
				{
					was.RemoveAssetBundleOnly(asset_name);
				}
				else
				{
					was.RemoveAssets(asset_name);
				}
			}
		}
		else
		{
			Logger.Log(asset_name + " not referenced");
		}
	}

	protected void CollectingStart()
	{
		CollectingStart(true);
	}

	/// <summary>
	/// With nothing queued this does nothing. Otherwise it sets the loading screen maximum to the
	/// queued count. collecting makes _LoadFinished send CollectFinish upward afterwards.
	/// </summary>
	protected void CollectingStart(bool bCollecting)
	{
		if (AssetCount() != 0)
		{
			if (bCollecting)
			{
				collecting = true;
				SendMessageUpwards("CollectLoading");
			}
			lds.SetMaxCount(AssetCount());
		}
	}

	/// <summary>
	/// Checks only the main queues, and returns true at the first name the manager has not loaded
	/// yet.
	/// </summary>
	protected bool HasAssetWantLoad()
	{
		for (int i = 0; i < asset_names.Length; i++)
		{
			List<_Asset> list = asset_names[i];
			for (int j = 0; j < list.Count; j++)
			{
				string name = list[j].name;
				if (!was.IsAssetLoaded(name))
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// First removes names the manager already holds, counting each one as progress, then starts
	/// the head of each non-empty queue. Example: queue 0 = [a loaded, b] and queue 1 = [c loaded]
	/// leaves b loading in queue 0 while queue 1 is empty. If no load was started, loading stays
	/// false and the load finishes at once.
	/// </summary>
	public virtual void StartLoading()
	{
		if (loading)
		{
			return;
		}
		for (int i = 0; i < asset_names.Length; i++)
		{
			List<_Asset> list = asset_names[i];
			int num = 0;
			while (num < list.Count)
			{
				string name = list[num].name;
				if (was.IsAssetLoaded(name))
				{
					lds.SetCurCount(1);
					AddToUsedAsset(name);
					list.RemoveAt(num);
					CacheObject(name);
					// No increment here, because RemoveAt shifts the next entry into num.
					continue;
				}
				num++;
			}
			if (list.Count > 0)
			{
				Load(list[0].name, list[0].count, false, list[0].isimage, i);
			}
		}
		if (!loading)
		{
			_LoadFinished();
		}
	}

	/// <summary>
	/// Refuses to start while a main load runs. Sub loads pass sub = true, so they never set
	/// loading. If every sub asset is already loaded, it caches and calls AssetAllLoaded at once.
	/// </summary>
	public void StartLoadingSub()
	{
		if (loading)
		{
			return;
		}
		List<_Asset> list = asset_names_sub;
		int num = 0;
		while (num < list.Count)
		{
			string name = list[num].name;
			if (was.IsAssetLoaded(name))
			{
				AddToUsedAsset(name);
				list.RemoveAt(num);
				CacheObject(name);
				continue;
			}
			num++;
		}
		if (asset_names_sub.Count > 0)
		{
			lds.Visible_minor();
			Load(asset_names_sub[0].name, asset_names_sub[0].count, true, asset_names_sub[0].isimage, 0);
		}
		else
		{
			CacheObjects();
			AssetAllLoaded();
		}
	}

	/// <summary>
	/// Only main loads set loading, and that flag blocks StartLoading, StartLoadingSub and the
	/// advancing of the sub queue.
	/// </summary>
	protected void Load(string AssetName, int count, bool sub, bool isimage, int list_idx)
	{
		if (!sub)
		{
			loading = true;
		}
		was.LoadAsset(this, AssetName, count, sub, isimage, list_idx);
	}

	protected virtual void Show()
	{
	}

	/// <summary>
	/// Objects are cached before the post delegate and Show run. The delegate is cleared before it
	/// is invoked, so it can install a new one. While the loading screen fades in and UseFadeShow
	/// is set, Show is handed to SetFadeUI instead of being called directly.
	/// </summary>
	private void _LoadFinished()
	{
		loading = false;
		CacheObjects();
		if (delegatePostFunc != null)
		{
			VoidDelegateFunc voidDelegateFunc = delegatePostFunc;
			delegatePostFunc = null;
			voidDelegateFunc();
		}
		if (lds.loadscreen_ctrl != null && UseFadeShow && lds.loadscreen_ctrl.IsFadeIn())
		{
			lds.SetFadeUI(Show);
		}
		else
		{
			Show();
		}
		if (m_bDestroyed)
		{
			m_bDestroyed = false;
			Resources.UnloadUnusedAssets();
		}
		if (collecting)
		{
			SendMessageUpwards("CollectFinish");
			collecting = false;
		}
	}

	/// <summary>
	/// Callbacks arriving while not loading, or naming something other than the head of that queue,
	/// are ignored. Success advances only this queue; the other queue advances through its own
	/// callbacks. The load finishes only when both queues are empty.
	/// </summary>
	public virtual void LoadSuccess(string AssetName, int list_idx)
	{
		if (loading)
		{
			List<_Asset> list = asset_names[list_idx];
			if (AssetCount() > 0 && list[0].name == AssetName)
			{
				lds.SetCurCount(1);
				AddToUsedAsset(AssetName);
				list.RemoveAt(0);
				if (AssetCount() == 0)
				{
					_LoadFinished();
				}
				else if (asset_names[list_idx].Count > 0)
				{
					Load(list[0].name, list[0].count, false, list[0].isimage, list_idx);
				}
			}
		}
	}

	protected virtual void ResourceLoadFailed(bool bOK, object objs)
	{
		lds.Clear();
		was.Clear();
		lds.ReloadingPrevUI();
	}

	/// <summary>
	/// Same head check as LoadSuccess. The first failure of an asset with count 0 retries with
	/// count 1, up to count 4, which makes five attempts in all. After that a forced asset clears
	/// both queues and leaves loading false without calling _LoadFinished, so Show does not run. A
	/// non-forced asset is skipped like a success but is not recorded in used_assets.
	/// </summary>
	public virtual void LoadFail(string AssetName, int list_idx)
	{
		Logger.Log(ToString() + " loading " + AssetName + " failed");
		List<_Asset> list = asset_names[list_idx];
		if (AssetCount() > 0 && list[0].name == AssetName)
		{
			_Asset _Asset2 = list[0];
			if (_Asset2.count < 4)
			{
				Logger.Log("load " + AssetName + " failed,now reload");
				_Asset2.count++;
				Load(_Asset2.name, _Asset2.count, false, _Asset2.isimage, list_idx);
			}
			else if (_Asset2.force)
			{
				AssetClear();
				loading = false;
				MessageBox_ctrl messageBox = BaseUI.GetMessageBox();
				messageBox.set(MessageBox_ctrl.InfoType.kChoice, Global.formatText(420u, AssetName), ResourceLoadFailed, null);
				WebAssetsManager._LoadingState loadingState = was.getLoadingState(list_idx);
				// Logs only when the manager's state for this queue still names the failed asset
				// and has a URL; the log adds the DNS servers and resolved hosts.
				if (loadingState.LoadingNames == AssetName && loadingState.url.Length > 0)
				{
					List<string> dns = game.net.tcp_client.GetDns();
					List<string> dnsHost = game.net.tcp_client.GetDnsHost(ServerSetting.url_host);
					string errMsg = "Download Failed url:" + loadingState.url + " error:" + loadingState.error + " dns(";
					for (int i = 0; i < dns.Count; i++)
					{
						errMsg = errMsg + dns[i] + ",";
					}
					errMsg = errMsg + ") urlhost(" + ServerSetting.url_host + ":";
					for (int j = 0; j < dnsHost.Count; j++)
					{
						errMsg = errMsg + dnsHost[j] + ",";
					}
					errMsg += ")";
					Logger.Log(errMsg, 0, false, true);
				}
			}
			else
			{
				lds.SetCurCount(1);
				list.RemoveAt(0);
				Logger.Log("load " + AssetName + " failed");
				if (AssetCount() == 0)
				{
					_LoadFinished();
				}
				else if (list.Count > 0)
				{
					Load(list[0].name, list[0].count, false, list[0].isimage, list_idx);
				}
			}
		}
	}

	public virtual bool IsLoading()
	{
		return loading;
	}

	protected virtual void AssetUnloaded(string assetName)
	{
	}

	/// <summary>
	/// Moves used_assets into clear_list and tells subclasses through AssetUnloaded. The releases
	/// happen later in a coroutine. While one is pending, a second call does nothing, and
	/// used_assets is not cleared.
	/// </summary>
	protected void ClearResource(bool bBundleOnly)
	{
		if (!prepare_to_clear_resource)
		{
			for (int i = 0; i < used_assets.Count; i++)
			{
				clear_list.Add(used_assets[i]);
				AssetUnloaded(used_assets[i]);
			}
			used_assets.Clear();
			if (clear_list.Count > 0)
			{
				prepare_to_clear_resource = true;
				StartCoroutine(_clear_resource(bBundleOnly));
			}
		}
	}

	/// <summary>
	/// Waits until the end of the current frame, then releases one reference per collected name and
	/// allows the next ClearResource.
	/// </summary>
	protected IEnumerator _clear_resource(bool bBundleOnly)
	{
		yield return new WaitForEndOfFrame();
		for (int i = 0; i < clear_list.Count; i++)
		{
			DecrAssetRef(clear_list[i], bBundleOnly, ToString());
		}
		clear_list.Clear();
		prepare_to_clear_resource = false;
	}

	public bool HasAsset(string AssetName)
	{
		for (int i = 0; i < asset_names.Length; i++)
		{
			for (int j = 0; j < asset_names[i].Count; j++)
			{
				if (asset_names[i][j].name == AssetName)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Counts both main queues but not the sub queue.
	/// </summary>
	public int AssetCount()
	{
		int num = 0;
		for (int i = 0; i < asset_names.Length; i++)
		{
			num += asset_names[i].Count;
		}
		return num;
	}

	public void AssetClear()
	{
		for (int i = 0; i < asset_names.Length; i++)
		{
			asset_names[i].Clear();
		}
	}

	/// <summary>
	/// Returns the shorter queue, and the lower index on a tie: counts [2,1] give 1, counts [1,1]
	/// give 0.
	/// </summary>
	public int AssetMinIndex()
	{
		int result = 0;
		for (int i = 1; i < asset_names.Length; i++)
		{
			if (asset_names[i].Count < asset_names[result].Count)
			{
				result = i;
			}
		}
		return result;
	}

	public void AddAsset(string AssetName)
	{
		AddAsset(AssetName, true);
	}

	public void AddAsset(string AssetName, bool bForce)
	{
		AddAsset(AssetName, bForce, false);
	}

	/// <summary>
	/// Returns true when this instance already holds the object, or when an icon, atlas, battle or
	/// sound name has a shared entry with removed set. In that case it takes a reference, and the
	/// caller does not queue a load. Entries made with removed false are not reused, so those names
	/// still load.
	/// </summary>
	protected bool CheckCacheObject(string AssetName)
	{
		if (my_cached_objects.ContainsKey(AssetName))
		{
			return true;
		}
		if (AssetName.StartsWith("icon") || AssetName.StartsWith("atlas") || AssetName.StartsWith("battle") || AssetName.StartsWith("sound"))
		{
			if (cached_objects.ContainsKey(AssetName) && cached_objects[AssetName].removed)
			{
				my_cached_objects[AssetName] = cached_objects[AssetName].obj;
				IncrObjectRef(AssetName, ToString());
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Only the main path calls SetFileHashTime, and it does so even when the object is already
	/// cached.
	/// </summary>
	private void _AddAsset(string AssetName, bool bForce, bool isimage)
	{
		AssetHash.SetFileHashTime(AssetName);
		if (!CheckCacheObject(AssetName))
		{
			_Asset _Asset = new _Asset();
			_Asset.name = AssetName;
			_Asset.force = bForce;
			_Asset.count = 0;
			_Asset.isimage = isimage;
			asset_names[AssetMinIndex()].Add(_Asset);
		}
	}

	private void _AddAssetSub(string AssetName, bool isimage)
	{
		if (!CheckCacheObject(AssetName))
		{
			_Asset _Asset = new _Asset();
			_Asset.name = AssetName;
			_Asset.force = false;
			_Asset.count = 0;
			_Asset.isimage = isimage;
			asset_names_sub.Add(_Asset);
		}
	}

	/// <summary>
	/// Ignores null, empty and names already in a main queue. Names that depend on other assets go
	/// through the dependency walk, which queues the dependencies first.
	/// </summary>
	public void AddAsset(string AssetName, bool bForce, bool isimage)
	{
		if (AssetName != null && !(AssetName == string.Empty) && !HasAsset(AssetName))
		{
			if (AssetDependency.HasDependency(AssetName))
			{
				List<string> checked_set = new List<string>();
				addAssetWithDep(AssetName, bForce, isimage, ref checked_set);
			}
			else
			{
				_AddAsset(AssetName, bForce, isimage);
			}
		}
	}

	/// <summary>
	/// Depth-first: dependencies are added before the asset itself. checked_set stops repeat visits
	/// and cycles. Each add goes to the shorter queue, so the order holds within one queue but not
	/// between the two.
	/// </summary>
	private void addAssetWithDep(string AssetName, bool bForce, bool isimage, ref List<string> checked_set)
	{
		if (checked_set.Contains(AssetName))
		{
			return;
		}
		checked_set.Add(AssetName);
		string[] dependency = AssetDependency.GetDependency(AssetName);
		if (dependency != null)
		{
			for (int i = 0; i < dependency.Length; i++)
			{
				string text = dependency[i];
				if (!HasAsset(text))
				{
					addAssetWithDep(text, bForce, isimage, ref checked_set);
				}
			}
		}
		_AddAsset(AssetName, bForce, isimage);
	}

	protected virtual void AssetLoaded(string AssetName)
	{
	}

	protected virtual void AssetAllLoaded()
	{
	}

	/// <summary>
	/// The next sub item starts only when no main load is running. When the queue empties, the sub
	/// loading indicator is hidden and AssetAllLoaded is called.
	/// </summary>
	public virtual void LoadSuccessSub(string AssetName)
	{
		if (asset_names_sub.Count > 0 && asset_names_sub[0].name == AssetName)
		{
			AddToUsedAsset(AssetName);
			asset_names_sub.RemoveAt(0);
			AssetLoaded(AssetName);
			if (asset_names_sub.Count == 0)
			{
				CacheObjects();
				lds.Hide_minor();
				AssetAllLoaded();
			}
			else if (!loading)
			{
				Load(asset_names_sub[0].name, asset_names_sub[0].count, true, asset_names_sub[0].isimage, 0);
			}
		}
	}

	/// <summary>
	/// Retries up to four times, like LoadFail, but does not look at force: after that the asset is
	/// always skipped. A retry is not started while a main load runs.
	/// </summary>
	public virtual void LoadFailSub(string AssetName)
	{
		if (asset_names_sub.Count <= 0 || !(asset_names_sub[0].name == AssetName))
		{
			return;
		}
		_Asset _Asset2 = asset_names_sub[0];
		if (_Asset2.count < 4)
		{
			Logger.Log("load " + AssetName + " failed,now reload");
			_Asset2.count++;
			if (!loading)
			{
				Load(_Asset2.name, _Asset2.count, true, _Asset2.isimage, 0);
			}
			return;
		}
		asset_names_sub.RemoveAt(0);
		Logger.Log("load " + AssetName + " failed");
		if (asset_names_sub.Count == 0)
		{
			CacheObjects();
			lds.Hide_minor();
			AssetAllLoaded();
		}
		else if (!loading)
		{
			Load(asset_names_sub[0].name, asset_names_sub[0].count, true, asset_names_sub[0].isimage, 0);
		}
	}

	public void AddAssetSub(string AssetName)
	{
		AddAssetSub(AssetName, false);
	}

	public void AddAssetSub(string AssetName, bool isimage)
	{
		if (AssetName != null && !(AssetName == string.Empty) && !HasAssetSub(AssetName))
		{
			if (AssetDependency.HasDependency(AssetName))
			{
				List<string> checked_set = new List<string>();
				addAssetSubWithDep(AssetName, isimage, ref checked_set);
			}
			else
			{
				_AddAssetSub(AssetName, isimage);
			}
		}
	}

	private void addAssetSubWithDep(string AssetName, bool isimage, ref List<string> checked_set)
	{
		if (checked_set.Contains(AssetName))
		{
			return;
		}
		checked_set.Add(AssetName);
		string[] dependency = AssetDependency.GetDependency(AssetName);
		if (dependency != null)
		{
			for (int i = 0; i < dependency.Length; i++)
			{
				string text = dependency[i];
				if (!HasAssetSub(text))
				{
					addAssetSubWithDep(text, isimage, ref checked_set);
				}
			}
		}
		_AddAssetSub(AssetName, isimage);
	}

	public bool HasAssetSub(string AssetName)
	{
		for (int i = 0; i < asset_names_sub.Count; i++)
		{
			if (asset_names_sub[i].name == AssetName)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Registered objects are destroyed by Destroy.
	/// </summary>
	public void AddGameObject(GameObject obj)
	{
		if (!game_objects.Contains(obj))
		{
			game_objects.Add(obj);
		}
	}

	public GameObject NGUIAddChild(GameObject parent, GameObject prefab)
	{
		GameObject gameObject = NGUITools.AddChild(parent, prefab);
		if (gameObject == null)
		{
			return null;
		}
		return gameObject;
	}

	public virtual void Destroy()
	{
		Destroy((LeanList<string>)null);
	}

	/// <summary>
	/// Names in persist_assets keep both their entry and their shared reference. Every other entry
	/// gives its reference back. A new dictionary is built because the one being enumerated cannot
	/// be changed. Bundles are then released with ClearResource(false), which takes the full
	/// RemoveAssets path.
	/// </summary>
	protected void Destroy(LeanList<string> persist_assets)
	{
		Dictionary<string, UnityEngine.Object> dictionary = new Dictionary<string, UnityEngine.Object>();
		foreach (KeyValuePair<string, UnityEngine.Object> my_cached_object in my_cached_objects)
		{
			if (persist_assets != null && persist_assets.Contains(my_cached_object.Key))
			{
				dictionary[my_cached_object.Key] = my_cached_object.Value;
				continue;
			}
			if (!cached_objects.ContainsKey(my_cached_object.Key))
			{
				continue;
			}
			DecrObjectRef(my_cached_object.Key, ToString());
		}
		my_cached_objects = dictionary;
		for (int i = 0; i < game_objects.Count; i++)
		{
			UnityEngine.Object.Destroy(game_objects[i]);
		}
		game_objects.Clear();
		ClearResource(false);
		m_bDestroyed = true;
		m_bShow = false;
	}

	/// <summary>
	/// The inverse of Destroy's filter: only the listed names give up their references. The
	/// caller's list is cleared afterwards.
	/// </summary>
	protected void DestroyAssets(LeanList<string> remove_assets)
	{
		if (remove_assets == null || remove_assets.Count == 0)
		{
			return;
		}
		Dictionary<string, UnityEngine.Object> dictionary = new Dictionary<string, UnityEngine.Object>();
		foreach (KeyValuePair<string, UnityEngine.Object> my_cached_object in my_cached_objects)
		{
			if (!remove_assets.Contains(my_cached_object.Key))
			{
				dictionary[my_cached_object.Key] = my_cached_object.Value;
				continue;
			}
			if (!cached_objects.ContainsKey(my_cached_object.Key))
			{
				continue;
			}
			DecrObjectRef(my_cached_object.Key, ToString());
		}
		my_cached_objects = dictionary;
		remove_assets.Clear();
	}

	public UnityEngine.Object Instantiate_mainAsset(string asset_name)
	{
		UnityEngine.Object @object = LoadMainAsset(asset_name);
		if (@object == null)
		{
			return null;
		}
		return Instantiate(@object);
	}

	/// <summary>
	/// Never returns null; on failure it returns a new empty GameObject.
	/// </summary>
	public static GameObject Instantiate_named(string asset_name, string obj_name)
	{
		UnityEngine.Object @object = Instantiate_named(asset_name, obj_name, typeof(GameObject));
		return (@object == null) ? new GameObject() : (@object as GameObject);
	}

	/// <summary>
	/// Each failed step is logged and returns null. On success a copy is made with Instantiate,
	/// whereas LoadAsset_named returns the bundle's object itself.
	/// </summary>
	public static UnityEngine.Object Instantiate_named(string asset_name, string obj_name, Type type)
	{
		if (obj_name == null || obj_name.Length == 0)
		{
			return null;
		}
		AssetBundle asset = was.GetAsset(asset_name);
		if (asset == null)
		{
			UnityEngine.Debug.Log("Instantiate_named from " + asset_name + " failed");
			return null;
		}
		if (!asset.Contains(obj_name))
		{
			UnityEngine.Debug.Log("assetbundle " + asset_name + "does not contains " + obj_name);
			return null;
		}
		UnityEngine.Object @object = asset.Load(obj_name, type);
		if (@object == null)
		{
			UnityEngine.Debug.Log("Load " + obj_name + " from " + asset_name + " failed");
			return null;
		}
		return Instantiate(@object);
	}

	public static UnityEngine.Object LoadAsset_named(string asset_name, string obj_name)
	{
		if (obj_name == null || obj_name.Length == 0)
		{
			return null;
		}
		AssetBundle asset = was.GetAsset(asset_name);
		if (asset == null)
		{
			UnityEngine.Debug.Log("Instantiate_named from " + asset_name + " failed");
			return null;
		}
		if (!asset.Contains(obj_name))
		{
			UnityEngine.Debug.Log("assetbundle " + asset_name + " does not contains " + obj_name);
			return null;
		}
		return asset.Load(obj_name);
	}

	public static UnityEngine.Object LoadAsset(AssetBundle bundle, string name)
	{
		return bundle.Load(name);
	}

	public static UnityEngine.Object LoadAsset(AssetBundle bundle, string name, Type type)
	{
		return (type == null) ? bundle.Load(name) : bundle.Load(name, type);
	}

	/// <summary>
	/// Names not in the shared cache are ignored without a log.
	/// </summary>
	public static void IncrObjectRef(string name, string owner)
	{
		if (cached_objects.ContainsKey(name))
		{
			cached_objects[name].ref_count++;
		}
	}

	/// <summary>
	/// When the count reaches zero, plain atlas, icon and sound objects are unloaded. For a *_atlas
	/// prefab only its sprite material is unloaded. battle *_mat objects are unloaded, and other
	/// battle objects are only dropped. The entry is removed in every case.
	/// </summary>
	public static void DecrObjectRef(string name, string owner)
	{
		if (!cached_objects.ContainsKey(name))
		{
			Logger.Log("DecrObjectRef " + name + " failed");
			return;
		}
		MyObject myObject = cached_objects[name];
		myObject.ref_count--;
		if (myObject.ref_count == 0)
		{
			if ((name.StartsWith("atlas") && !name.EndsWith("_atlas")) || name.StartsWith("icon") || name.StartsWith("sound"))
			{
				Resources.UnloadAsset(myObject.obj);
			}
			else if (name.StartsWith("atlas") && name.EndsWith("_atlas"))
			{
				UIAtlas component = (myObject.obj as GameObject).GetComponent<UIAtlas>();
				if (component != null && component.spriteMaterial != null)
				{
					Resources.UnloadAsset(component.spriteMaterial);
				}
			}
			else if (name.StartsWith("battle") && name.EndsWith("_mat"))
			{
				Resources.UnloadAsset(myObject.obj);
			}
			cached_objects.Remove(name);
		}
	}

	public void DecacheObject(string name)
	{
		DecrObjectRef(name, ToString());
		my_cached_objects.Remove(name);
	}

	/// <summary>
	/// idx must be the position of asset_name in used_assets. With bRemove set, the name leaves
	/// used_assets and its bundle reference is released bundle-only. This keeps the new entry,
	/// marked removed, usable after the bundle is gone.
	/// </summary>
	protected void _CacheObject(int idx, string asset_name, bool bRemove)
	{
		if (bRemove)
		{
			used_assets.RemoveAt(idx);
		}
		if (!my_cached_objects.ContainsKey(asset_name))
		{
			if (cached_objects.ContainsKey(asset_name))
			{
				my_cached_objects[asset_name] = cached_objects[asset_name].obj;
				IncrObjectRef(asset_name, ToString());
				return;
			}
			UnityEngine.Object mainAsset = was.GetMainAsset(asset_name);
			if (mainAsset != null)
			{
				cached_objects[asset_name] = new MyObject(mainAsset, bRemove);
				my_cached_objects[asset_name] = mainAsset;
			}
			if (bRemove)
			{
				DecrAssetRef(asset_name, true, ToString());
			}
		}
	}

	/// <summary>
	/// For assets found already loaded by StartLoading, caches *_atlas and battle *_mat objects at
	/// once and keeps their bundle references.
	/// </summary>
	private void CacheObject(string asset_name)
	{
		int num = -1;
		for (int i = 0; i < used_assets.Count; i++)
		{
			if (asset_name.CompareTo(used_assets[i]) == 0)
			{
				num = i;
				break;
			}
		}
		if (num != -1 && ((asset_name.StartsWith("atlas") && asset_name.EndsWith("_atlas")) || (asset_name.StartsWith("battle") && asset_name.EndsWith("_mat"))))
		{
			_CacheObject(num, asset_name, false);
		}
	}

	/// <summary>
	/// The first pass caches *_atlas and battle *_mat while keeping their bundles. The second pass
	/// caches the other atlas, icon, battle and sound names and drops them from used_assets.
	/// Example: [icon_a, ui_main, x_atlas named atlas_x_atlas] becomes [ui_main, atlas_x_atlas].
	/// The index stays put after each removal.
	/// </summary>
	private void CacheObjects()
	{
		for (int i = 0; i < used_assets.Count; i++)
		{
			string text = used_assets[i];
			if ((text.StartsWith("atlas") && text.EndsWith("_atlas")) || (text.StartsWith("battle") && text.EndsWith("_mat")))
			{
				_CacheObject(i, text, false);
			}
		}
		int index = 0;
		while (index < used_assets.Count)
		{
			string asset_name = used_assets[index];
			if ((asset_name.StartsWith("atlas") && !asset_name.EndsWith("_atlas")) || asset_name.StartsWith("icon") || (asset_name.StartsWith("battle") && !asset_name.EndsWith("_mat")) || asset_name.StartsWith("sound"))
			{
				_CacheObject(index, asset_name, true);
			}
			else
			{
				index++;
			}
		}
	}

	public Texture2D LoadTexture(string asset_name)
	{
		return LoadCachedObject(asset_name) as Texture2D;
	}

	public Texture2D LoadImage(string asset_name)
	{
		return was.GetImage(asset_name);
	}

	/// <summary>
	/// Reads only the shared cache, takes no reference, and returns null for names not cached.
	/// </summary>
	public static AudioClip LoadSound(string asset_name)
	{
		if (cached_objects.ContainsKey(asset_name))
		{
			return cached_objects[asset_name].obj as AudioClip;
		}
		return null;
	}

	/// <summary>
	/// Looks in this instance's cache, then the shared cache (taking a reference), then the
	/// manager. A new entry is marked removed, and if the bundle is in used_assets, its reference
	/// is given back bundle-only.
	/// </summary>
	public UnityEngine.Object LoadCachedObject(string asset_name)
	{
		if (asset_name == null)
		{
			return null;
		}
		if (my_cached_objects.ContainsKey(asset_name))
		{
			return my_cached_objects[asset_name];
		}
		UnityEngine.Object @object = null;
		if (cached_objects.ContainsKey(asset_name))
		{
			my_cached_objects[asset_name] = cached_objects[asset_name].obj;
			IncrObjectRef(asset_name, ToString());
			return my_cached_objects[asset_name];
		}
		@object = was.GetMainAsset(asset_name);
		if (@object == null)
		{
			return null;
		}
		cached_objects[asset_name] = new MyObject(@object, true);
		my_cached_objects[asset_name] = @object;
		if (used_assets.Contains(asset_name))
		{
			used_assets.Remove(asset_name);
			DecrAssetRef(asset_name, true, ToString());
		}
		return @object;
	}

	/// <summary>
	/// Only battle names go through the reference-counted cache; other names come straight from the
	/// manager.
	/// </summary>
	public UnityEngine.Object LoadMainAsset(string name)
	{
		if (name.StartsWith("battle"))
		{
			return LoadCachedObject(name);
		}
		return was.GetMainAsset(name);
	}

	public static void SetLayerRecursively(GameObject obj, int newLayer)
	{
		obj.layer = newLayer;
		foreach (Transform item in obj.transform)
		{
			SetLayerRecursively(item.gameObject, newLayer);
		}
	}

	/// <summary>
	/// pos is in pixels from the top-left corner of the camera's rect, and pos.z is the distance
	/// from the camera. For a rect (0,0,800,600) and pos (100,50,10) the screen point is
	/// (100,550,10). Any exception returns null.
	/// </summary>
	public GameObject Instantiate_mainAsset_OnScreen(string asset_name, Camera cam, Vector3 pos)
	{
		UnityEngine.Object @object = Instantiate_mainAsset(asset_name);
		if (@object == null)
		{
			return null;
		}
		try
		{
			GameObject gameObject = (GameObject)@object;
			Rect pixelRect = cam.pixelRect;
			gameObject.transform.position = cam.ScreenToWorldPoint(new Vector3(pixelRect.x + pos.x, pixelRect.y + pixelRect.height - pos.y, pos.z));
			gameObject.transform.rotation = cam.transform.rotation;
			return gameObject;
		}
		catch
		{
			return null;
		}
	}

	/// <summary>
	/// Also nulls the caller's variable.
	/// </summary>
	public static void SafeDestroy(ref GameObject go)
	{
		if (go != null)
		{
			UnityEngine.Object.Destroy(go);
			go = null;
		}
	}

	/// <summary>
	/// Trims the name, then applies convert_func when given, and adds the result only once. Null or
	/// empty names are ignored.
	/// </summary>
	public static void CollectAssetNameToList(string fname, PathDecorateFunc convert_func, LeanList<string> ret_list)
	{
		if (!string.IsNullOrEmpty(fname))
		{
			string text = ((convert_func == null) ? fname.Trim() : convert_func(fname.Trim()));
			if (!ret_list.Contains(text))
			{
				ret_list.Add(text);
			}
		}
	}
}
