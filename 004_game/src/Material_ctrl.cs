/*
 * Drives one slot in the rank-up material grid. InitAndIsEnough works out the material id, reads
 * the owned count from Global.character_.rankup_materials and records whether it covers the need.
 * It keeps its arguments so that UpdateMyself can repeat the check later. OnClick then routes on
 * the slot type and that stored result, either to the shared click handler or to RefreshCard.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class Material_Ctrl : MonoBehaviour
{
	public UILabel m_lbMaterialCount;
	public UISprite m_texMaterial;
	public UInt32 m_materialID;
	
	[HideInInspector]
	public UInt32 m_materialCount;
	public bool m_isEnough;

	public enum MaterialType
	{
		kRoleCard,
		kMaterialCard
	};

	public MaterialType m_materialType = MaterialType.kMaterialCard;

	public delegate void DelOnClick(UInt32 idMaterial);
	public static DelOnClick delOnClick = null;
	public static void setDel(DelOnClick func)
	{
		delOnClick = func;
	}
	/// <summary>
	/// Writes the same static field as setDel, so it replaces the handler for every instance, not
	/// just this one.
	/// </summary>
	public void setLocDel(DelOnClick func)
	{
		delOnClick = func;
	}

	public delegate void DelRefreshCard(UInt32 idCardTemplate);
	public static DelRefreshCard delRefreshCard = null;
	public static void SetRefreshDel(DelRefreshCard func)
	{
		delRefreshCard = func;
	}
	public UISprite m_sprRefreshCard;
	public GameObject m_objCardParent;
	public GameObject m_objLight;
	public UILabel m_lbStarCount;
	public List<TweenCurve> m_curveList = new List<TweenCurve>();
	
	public void OnClick()
	{
		if(m_materialType == MaterialType.kMaterialCard)
		{
			delOnClick(m_materialID);
		}
		else if (m_materialType == MaterialType.kRoleCard)
		{
			// A role-card slot with enough owned copies refreshes the card; otherwise it falls
			// back to the click handler, as a material slot does.
			if(m_isEnough)
			{
				RefreshCard();
			}
			else
			{
				delOnClick(m_materialID);
			}
		}
	}

	public void RefreshCard()
	{
		// Does nothing unless the refresh sprite exists and is enabled and a refresh handler has
		// been set.
		if(m_sprRefreshCard!=null&&m_sprRefreshCard.enabled&&delRefreshCard!=null)
		{
			delRefreshCard(m_materialID);
		}
	}
	
	public UInt32 m_needCount;
	public UInt32 m_type;
	public Database.Card card;

	//	初始化计算数量
	public bool InitAndIsEnough(UInt32 type, UInt32 count, Database.Card m_rankUpCard)
	{
		m_needCount = count;
		m_type = type;
		card = m_rankUpCard;

		string starString = string.Empty;
		// The bits above the low byte give the star count, e.g. type 513 >> 8 = 2. The star label
		// is built and then hidden.
		UInt32 star = type >> 8; 

		for (int i=0; i<star; i++)
		{
			starString += "star";
		}
		m_lbStarCount.text = starString;
		m_lbStarCount.gameObject.SetActive(false);

		int haveCount = 0;
		if (type!=257)
		{
			// For every type except 257, the id is offset by the card template's function: type
			// 512 with function 3 gives id 515 and sprite material_515. A missing dictionary entry
			// leaves the owned count at 0.
			m_texMaterial.spriteName = "material_" + (type+m_rankUpCard.template.function).ToString();
			if(Global.character_.rankup_materials.ContainsKey(type+m_rankUpCard.template.function))
			{
				haveCount = (int)Global.character_.rankup_materials[type+m_rankUpCard.template.function].count;
			}

			m_materialID = type+m_rankUpCard.template.function;
		}
		else
		{
			m_texMaterial.spriteName = "material_" + type.ToString();
			if(Global.character_.rankup_materials.ContainsKey(type))
			{
				haveCount = (int)Global.character_.rankup_materials[type].count;
			}

			m_materialID = type;
		}

		if (haveCount < (int)count)
		{
			m_isEnough = false;
			m_lbMaterialCount.text = "[ff0000]" + haveCount + "[-]/" + count;
			return false;
		}
		else
		{
			m_isEnough = true;
			// When enough is owned, the label shows need/need rather than the owned count.
			m_lbMaterialCount.text = count + "/" + count;
			return true;
		}
	}

	public void UpdateMyself()
	{
		// Repeats the check only if an earlier InitAndIsEnough call has set card.
		if(card!=null)
		{
			InitAndIsEnough(m_type, m_needCount, card);
		}
	}
}
