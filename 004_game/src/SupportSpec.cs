/*
 * Holds the light sprites, icon and name label of one support speciality slot.
 */
using UnityEngine;

[ExecuteInEditMode]
public class SupportSpec : MonoBehaviour 
{
	public UISprite[] lights = null;
	public UISprite icon = null;
	public UILabel spec_name = null;

	protected void OnEnable()
	{
	}
}
