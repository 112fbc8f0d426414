/*
 * Holds only Inspector references for the material detail panel: close and full-screen buttons, a
 * star list, name, description, icon and card texture.
 */
using UnityEngine;
using System.Collections.Generic;

public class MaterialDetails_Ctrl : Base_ctrl
{
	public UIButton m_btnClose;	
	public UIGrid m_grid;
	public List<GameObject> m_starList = new List<GameObject>();
	public UILabel m_lbMaterialName;
	public UILabel m_lbMaterialDesc;
	public UISprite m_sprMaterialIcon;

	public UIButton m_btnFullScreen;
	public UITexture m_texCard;
}
