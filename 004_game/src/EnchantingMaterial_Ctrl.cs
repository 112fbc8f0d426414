/*
 * Groups two material sprites and two ball sprites for one material slot; both arrays start with
 * two empty entries for the Inspector to fill.
 */
using UnityEngine;

public class EnchantingMaterial_Ctrl : MonoBehaviour
{
	public UISprite [] m_sprMaterials	= new UISprite[2];
	public UISprite [] m_sprMatBalls	= new UISprite[2];
}
