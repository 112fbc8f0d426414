/*
 * Holds Inspector-assigned references for the enchant-success display: a card sample, labels for
 * the previous and current limit, material widgets with a table of twelve colours, and lists of
 * point sprites. It has no methods.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnchantSuccessAnim_Ctrl : MonoBehaviour
{
	public Database.Card card;

	public DrawCard_card_ctrl m_drawCardSample;
	public UILabel m_lbPrevLimit;
	public UILabel m_lbCurrentLimit;


	public GameObject m_objMaterial;
	public List<EnchantingMaterial_Ctrl> m_enchantMaterialList = new List<EnchantingMaterial_Ctrl>();
	public Color[] m_colMaterials = new Color[12];
	
	public List<GameObject> m_twsPointRedList = new List<GameObject>();
	public List<UISprite> m_sprPointBGList = new List<UISprite>();
}
