using System.Collections.Generic;
using UnityEngine;
using Database;

/// <summary>
/// Shared pool of card planes keyed by card id, so the selection screens reuse one plane per card.
/// Pooled planes wait hidden under m_objParent until UpdateObj places them in a grid.
/// </summary>
public class RoleSelectPool
{
	private static RoleSelectPool instance;
	public GameObject m_objParent;
	public Dictionary<uint, RoleSelectPlane_ctrl> dictObjPool = new Dictionary<uint, RoleSelectPlane_ctrl>();

	public RoleSelectPool()
	{
		m_objParent = new GameObject("RoleSelectPool");
		m_objParent.transform.parent = GameObject.Find("UI Root").transform;
	}

	public static RoleSelectPool Instance
	{
		get
		{
			if (instance == null)
			{
				instance = new RoleSelectPool();
			}
			return instance;
		}
	}

	/// <summary>
	/// Drops the pool with its planes, e.g. on relogin; the next Instance starts empty.
	/// </summary>
	public static void ClearInstance()
	{
		if (instance != null)
		{
			instance.Clear();
			UnityEngine.Object.Destroy(instance.m_objParent);
			instance = null;
		}
	}

	public RoleSelectPlane_ctrl check_isExist(uint id)
	{
		if (dictObjPool.ContainsKey(id))
			return dictObjPool[id];
		return null;
	}

	/// <summary>
	/// Returns the card's plane, creating it hidden on first request from the screen's loaded
	/// "ui/rolecardplane".
	/// </summary>
	public RoleSelectPlane_ctrl AddOrGetGameObject(BaseUI ui, Card card)
	{
		RoleSelectPlane_ctrl plane = check_isExist(card.id);
		if (plane == null)
		{
			GameObject go = NGUITools.AddChild(m_objParent, ui.LoadMainAsset("ui/rolecardplane") as GameObject);
			go.SetActive(false);
			plane = go.GetComponent<RoleSelectPlane_ctrl>();
			plane.Init(ui, card);
			dictObjPool[card.id] = plane;
		}
		return plane;
	}

	/// <summary>
	/// Moves the card's plane into the grid with its selection marks cleared. It shows only when
	/// the card passes the filter: 0 or 1 every card, 7 the cards of the current team, any other
	/// id the cards of that function.
	/// </summary>
	public void UpdateObj(Card card, int idToFunction, Transform trsGrid)
	{
		RoleSelectPlane_ctrl plane = check_isExist(card.id);
		if (plane == null)
			return;
		plane.card = card;
		plane.SetShowComponent();
		plane.ResetMaskActive();
		plane.isSelect = false;
		plane.m_blackSpriteTick.gameObject.SetActive(false);
		plane.transform.parent = trsGrid;
		bool shown;
		if (idToFunction <= 1)
			shown = true;
		else if (idToFunction == 7)
			shown = Global.character_.m_currentTeam.isCardInTeam(card.id);
		else
			shown = card.template.function == idToFunction;
		plane.gameObject.SetActive(shown);
	}

	public void UpdateObjOfWepaon(Card card, int idToFunction, Transform trsGrid)
	{
		UpdateObj(card, idToFunction, trsGrid);
	}

	/// <summary>
	/// Returns every plane to the pool parent and hides it, without destroying anything.
	/// </summary>
	public void Reset()
	{
		foreach (RoleSelectPlane_ctrl plane in dictObjPool.Values)
		{
			plane.transform.parent = m_objParent.transform;
			plane.gameObject.SetActive(false);
		}
	}

	public void Clear()
	{
		foreach (RoleSelectPlane_ctrl plane in dictObjPool.Values)
		{
			UnityEngine.Object.DestroyImmediate(plane.gameObject);
		}
		dictObjPool.Clear();
	}

	public void RemoveDictAndObj(uint id)
	{
		RoleSelectPlane_ctrl plane = check_isExist(id);
		if (plane != null)
		{
			dictObjPool.Remove(id);
			UnityEngine.Object.DestroyImmediate(plane.gameObject);
		}
	}
}
