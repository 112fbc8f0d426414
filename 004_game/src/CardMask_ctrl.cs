/*
 * Holds inspector references to the widgets of a card mask display, with no logic of its own.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("Ctrl/CardMask")]
public class CardMask_ctrl : MonoBehaviour 
{
	public UITexture m_renTex;
	public UISprite m_renType;
	public UILabel m_labelLevel;
	public UILabel m_labelHp;
	public UILabel m_labelAttack;
	public List<UISprite> m_starList = new List<UISprite>();
}
