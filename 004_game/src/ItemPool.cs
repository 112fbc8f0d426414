/*
 * Keeps one hidden item widget per treasure key under a parent borrowed from RoleSelectPool,
 * creating the widget on the first request and reusing it afterwards. The key is param0 for type 7
 * treasures and the treasure type for all others. UpdateTreasure moves the listed widgets into a
 * grid, and RemoveUnusedObj then destroys those left under the pool parent. Creating a widget
 * raises its icon's reference count, and each removal path lowers it again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ItemPool
{
	private static ItemPool instance;
	public GameObject m_objParent;
	public Dictionary<UInt32, Item_Ctrl> dictObjPool = new Dictionary<UInt32, Item_Ctrl>();

	/// <summary>
	/// Needs RoleSelectPool.Instance to hold a parent already; if it is missing, only a log line is
	/// written.
	/// </summary>
	public ItemPool()
	{
		this.m_objParent = RoleSelectPool.Instance.m_objParent;
		if (!m_objParent)
		{
			Logger.Log("findn't parent");
		}
	}

	public static ItemPool Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new ItemPool();
			}
			return instance;
		}
	}

	public Item_Ctrl check_isExist(uint id)
	{
		if (dictObjPool.ContainsKey(id))
			return dictObjPool[id];
		return null;
	}

	public Item_Ctrl AddOrGetGameObject(BaseUI ui, Database.Treasure tre)
	{
		Item_Ctrl item_ctrl = null;
		// Example: a type 7 treasure with param0 500 maps to key 500, and a type 3 treasure maps
		// to key 3; a later call with the same key returns the cached widget without running Init
		// again.
		if (tre.type == 7)
		{
			item_ctrl = check_isExist((uint)tre.param0);
			if (item_ctrl == null)
			{
				GameObject go = NGUITools.AddChild(m_objParent, ui.LoadMainAsset("ui/itemprefabimprove") as GameObject);
				// New widgets start inactive; UpdateTreasure activates them when it parents them
				// to a grid.
				go.SetActive(false);
				item_ctrl = go.GetComponent<Item_Ctrl>();
				dictObjPool[(uint)tre.param0] = item_ctrl;
				item_ctrl.Init(tre, ui);
				// Paired with DecrObjectRef in Clear and in both RemoveUnusedObj overloads.
				BaseAsset.IncrObjectRef(tre.m_icon, ToString());
			}
		}
		else
		{
			item_ctrl = check_isExist((uint)tre.type);
			if (item_ctrl == null)
			{
				GameObject go = NGUITools.AddChild(m_objParent, ui.LoadMainAsset("ui/itemprefabimprove") as GameObject);
				go.SetActive(false);
				item_ctrl = go.GetComponent<Item_Ctrl>();
				dictObjPool[(uint)tre.type] = item_ctrl;
				item_ctrl.Init(tre, ui);
				BaseAsset.IncrObjectRef(tre.m_icon, ToString());
			}
		}
		return item_ctrl;
	}

	public void Clear()
	{
		foreach (Item_Ctrl item in dictObjPool.Values)
		{
			item.m_texIcon.mainTexture = null;
			BaseAsset.DecrObjectRef(item.treasure.m_icon, ToString());
			UnityEngine.Object.DestroyImmediate(item.gameObject);
		}
		// The dictionary is emptied only after the loop, so the enumeration is not disturbed.
		dictObjPool.Clear();
	}

	public void Reset()
	{
		foreach (Item_Ctrl item in dictObjPool.Values)
		{
			item.transform.parent = m_objParent.transform;
			item.gameObject.SetActive(false);
		}
	}

	/// <summary>
	/// Only widgets parented directly to objParent are returned and hidden; others stay where they
	/// are.
	/// </summary>
	public void Reset(GameObject objParent)
	{
		foreach (Item_Ctrl item in dictObjPool.Values)
		{
			if (item.transform.parent == objParent.transform)
			{
				item.transform.parent = m_objParent.transform;
				item.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Destroys each pooled widget still under the pool parent, meaning one not placed into a grid,
	/// and drops its entry.
	/// </summary>
	public void RemoveUnusedObj()
	{
		foreach (Transform child_obj in m_objParent.transform)
		{
			Item_Ctrl item_ctrl = child_obj.gameObject.GetComponent<Item_Ctrl>();
			if (item_ctrl != null)
			{
				// Lookup uses param0 for type 7 items and the treasure type for every other item.
				uint key = item_ctrl.treasure.type == 7 ? (uint)item_ctrl.treasure.param0 : (uint)item_ctrl.treasure.type;
				if (dictObjPool.ContainsKey(key))
				{
					dictObjPool.Remove(key);
					BaseAsset.DecrObjectRef(item_ctrl.treasure.m_icon, ToString());
					UnityEngine.Object.DestroyImmediate(item_ctrl.gameObject);
				}
				else
				{
					Debug.LogWarning("Remove a nonentity Obj");
				}
			}
		}
	}

	public void RemoveUnusedObj(uint id)
	{
		foreach (Item_Ctrl item_ctrl in dictObjPool.Values)
		{
			if (item_ctrl.treasure.type == 7)
			{
				if (item_ctrl.treasure.param0 == id)
					if (dictObjPool.ContainsKey(id))
					{
						Reset(item_ctrl.gameObject);
						dictObjPool.Remove(id);
						BaseAsset.DecrObjectRef(item_ctrl.treasure.m_icon, ToString());
						UnityEngine.Object.DestroyImmediate(item_ctrl.gameObject);
						// Returning right after Remove stops the foreach before it steps over the
						// changed dictionary.
						return;
					}
					else
					{
						Debug.LogWarning("Remove a nonentity Obj");
					}
			}
			else if (item_ctrl.treasure.type == id)
				if (dictObjPool.ContainsKey(id))
				{
					Reset(item_ctrl.gameObject);
					dictObjPool.Remove(id);
					BaseAsset.DecrObjectRef(item_ctrl.treasure.m_icon, ToString());
					UnityEngine.Object.DestroyImmediate(item_ctrl.gameObject);
					return;
				}
				else
				{
					Debug.LogWarning("Remove a nonentity Obj");
				}
		}
	}

	public void UpdateTreasure(Dictionary<UInt32, Database.Treasure> tempDict, Transform trsGrid)
	{
		foreach (Database.Treasure tempIcon in tempDict.Values)
		{
			Item_Ctrl item;
			if (tempIcon.type == 7)
			{
				// Indexing throws KeyNotFoundException unless AddOrGetGameObject created this key
				// first.
				item = dictObjPool[(uint)tempIcon.param0];
			}
			else
			{
				item = dictObjPool[(uint)tempIcon.type];
			}
			item.transform.parent = trsGrid;
			item.gameObject.SetActive(true);
		}
		RemoveUnusedObj();
	}

	public void UpdateATreasure(Database.Treasure subTreasure)
	{
		if(subTreasure.type == 7)
		{
			if (dictObjPool.ContainsKey((uint)subTreasure.param0))
			{
				dictObjPool[(uint)subTreasure.param0].UpdateMyself();
			}
		}
		else if(dictObjPool.ContainsKey((uint)subTreasure.type))
		{
			dictObjPool[(uint)subTreasure.type].UpdateMyself();
		}
	}
}
