/*
 * Shows a material icon named after the material id, with a star row derived from the same id.
 */
using UnityEngine;

public class MaterialShow_Ctrl : MonoBehaviour
{
	public UISprite m_sprIcon;
	public UILabel m_lbStar;
	
	public void Init(int materialId)
	{
		m_sprIcon.spriteName = "material_" + materialId.ToString();
		m_lbStar.text = string.Empty;

		int star = 0;
		// Integer division sets the star count: ids below 256 give no stars, and 700 gives 2, so
		// the label ends as "starstar".
		star = materialId / 256;
		for (int i=0; i<star; i++)
		{
			m_lbStar.text += "star";
		}
	}
}
