using UnityEngine;

/// <summary>
/// The ambient light and fog of a field, put into the scene's render settings by EnableLight.
/// </summary>
public class RenderSettingSwitch : MonoBehaviour
{
	public Color ambientLight = Color.gray;

	public bool fog;

	public Color fogColor = Color.gray;

	public void EnableLight()
	{
		RenderSettings.ambientLight = ambientLight;
		RenderSettings.fog = fog;
		RenderSettings.fogColor = fogColor;
	}
}
