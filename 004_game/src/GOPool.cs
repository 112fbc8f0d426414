/*
 * Pools GameObjects under a string key, where an inactive object counts as free and an active one
 * as in use. The Add methods first reuse a free object through check_available and only create a
 * new one when none is free. RemoveGameObjects returns a key's objects to the pool by deactivating
 * them, and Clear destroys everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GOPool
{
	/// <summary>
	/// Each list holds every object ever created for the key, active or not. Destroyed entries stay
	/// in the list until check_available prunes them.
	/// </summary>
	Dictionary<string,LeanList<GameObject>> pool_ = new Dictionary<string, LeanList<GameObject>>();
	
	public delegate UnityEngine.Object CreateFunc(string asset_name);
	public delegate UnityEngine.Object CreateFunc2(string asset_name, string obj_name);
	public delegate UnityEngine.Object LoadFunc(AssetBundle bundle, string asset_name);
	public delegate void DelayRemoveFunc(GameObject go, float d);
	
	public GameObject check_available(string asset_name)
	{
		if (pool_.ContainsKey(asset_name))
		{
			LeanList<GameObject> list = pool_[asset_name];
			int i = 0;
			// The index only advances past live active objects. After RemoveAt, the same index
			// holds the next entry.
			while (i < list.Count)
			{
				GameObject go = list[i];
				if (go == null)
				{
					// If null, remove from pool
					list.RemoveAt(i);
				}
				else
				{
					if (go.activeSelf == false)
					{
						// Found unused one, return it and remove from queue
						go.SetActive(true);
						return go;
					}
					else
					{
						// Not available
						i++;
					}
				}
			}
		}
		return null;
	}
	
	public int available_count(string asset_name)
	{
		// Counts live entries whether active or not, so this is the pool size rather than the
		// number of free objects.
		if (!pool_.ContainsKey(asset_name))
		{
			return 0;
		}
		LeanList<GameObject> list = pool_[asset_name];
		int n = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			if (list[i] != null)
			{
				++n;
			}
		}
		return n;
	}

	public GameObject AddGameObject(string asset_name, GOPool.CreateFunc createFunc)
	{
		GameObject ret = check_available(asset_name);
		if (ret == null)
		{
			// A creator that returns null or a non-GameObject leaves the pool unchanged and makes
			// this method return null.
			ret = createFunc(asset_name) as GameObject;
			if (ret != null)
			{
				if (!pool_.ContainsKey(asset_name))
				{
					// New kind of effects, create the pool
					pool_[asset_name] = new LeanList<GameObject>();
				}
				ret.SetActive(true);
				pool_[asset_name].Add(ret);
			}
		}
		return ret;
	}

	public GameObject AddGameObject(string asset_name, string obj_name, GOPool.CreateFunc2 createFunc)
	{
		// The pool key is obj_name, not asset_name, so one asset loaded under two object names
		// fills two separate pools.
		GameObject ret = check_available(obj_name);
		if (ret == null)
		{
			ret = createFunc(asset_name, obj_name) as GameObject;
			if (ret != null)
			{
				if (!pool_.ContainsKey(obj_name))
				{
					// New kind of effects, create the pool
					pool_[obj_name] = new LeanList<GameObject>();
				}
				ret.SetActive(true);
				pool_[obj_name].Add(ret);
			}
		}
		return ret;
	}

	public GameObject AddNGUI(string asset_name, GOPool.LoadFunc loadFunc, AssetBundle bundle, GameObject parent)
	{
		GameObject go = check_available(asset_name);
		if (go == null)
		{
			// The loaded object is only a template. What gets pooled and returned is the copy that
			// NGUITools.AddChild places under parent.
			GameObject src = loadFunc(bundle, asset_name) as GameObject;
			if (src != null)
			{
				if (!pool_.ContainsKey(asset_name))
				{
					// New kind of effects, create the pool
					pool_[asset_name] = new LeanList<GameObject>();
				}
				go = NGUITools.AddChild(parent, src);
				go.SetActive(true);
				pool_[asset_name].Add(go);
			}
		}
		else
		{
			// A reused object may still sit under another parent, so it is moved under the
			// requested one.
			go.transform.parent = parent.transform;
		}
		return go;
	}

	public void RemoveGameObjects(string asset_name)
	{
		if (pool_.ContainsKey(asset_name))
		{
			LeanList<GameObject> list = pool_[asset_name];
			for (int i=0; i<list.Count; i++)
			{
				if (list[i] != null && list[i].activeSelf)
				{
					list[i].SetActive(false);
				}
			}
		}
	}

	public LeanList<GameObject> GetGameObjects(string asset_name)
	{
		if (!pool_.ContainsKey(asset_name))
		{
			// Creates and stores an empty list for an unknown key, so the result is never null and
			// changes to it affect the pool.
			pool_[asset_name] = new LeanList<GameObject>();
		}
		return pool_[asset_name];
	}

	public void Clear()
	{
		foreach (var list in pool_.Values)
		{
			for (int i=0; i<list.Count; i++)
			{
				if (list[i] != null)
				{
					UnityEngine.Object.Destroy(list[i]);
				}
			}
		}
		// Objects are destroyed before the map is emptied, so no pooled object is left alive
		// without a pool entry.
		pool_.Clear();
	}

	/// <summary>
	/// A coroutine, so it needs a MonoBehaviour to start it. It frees the object for reuse after
	/// the delay if the object still exists by then.
	/// </summary>
	public static System.Collections.IEnumerator DelayRemoveGameObject(GameObject go, float seconds)
	{
		yield return new WaitForSeconds(seconds);
		if (go != null)
		{
			go.SetActive(false);
		}
	}
}
