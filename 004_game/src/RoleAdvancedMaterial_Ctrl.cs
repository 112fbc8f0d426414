/*
 * Shows a card and its texture on a role select plane, then maps the card's star rank to one of
 * three levels that tints the light sprites and picks the card back sprite.
 */
using UnityEngine;

public class RoleAdvancedMaterial_Ctrl : MonoBehaviour
{
	public RoleSelectPlane_ctrl m_roleSelectPlane;
	public UISprite m_sprBlackCard;
	public Database.Card m_card;
	public Color[] m_colors = new Color[3];//0:蓝色;1:紫色;2:金色
	public UISprite[] m_sprLights = new UISprite[2];

	/// <summary>
	/// 设置显示控件的内容
	/// </summary>
	/// <param name="card">Card.</param>
	public void SetShowComponent(Database.Card card,Texture tex_role)
	{
		m_card = card;//给cardinfo的所有者card
		m_roleSelectPlane.card = card;
		m_roleSelectPlane.m_weaponTex.mainTexture = m_roleSelectPlane.m_roleTex.mainTexture = tex_role;
		m_roleSelectPlane.SetShowComponent(); 
		// A star of 4, for example, gives index 1, so the lights use m_colors[1] and the back
		// sprite is rolecard_back1.
		int color_index = 0;
		if (card.star < 3)
		{
			color_index = 0;
		}
		else if (card.star < 5)
		{
			color_index = 1;
		}
		else
		{
			color_index = 2;
		}
		for(int i=0;i<m_sprLights.Length;i++)
		{
			m_sprLights[i].color = m_colors[color_index];
		}
		m_sprBlackCard.spriteName = "rolecard_back"+color_index.ToString();
	}
}
