using UnityEngine;

/// <summary>
/// Fits the 1136x640 layout into the screen. width and height are the layout's size in screen
/// pixels; aspect is the virtual size the UI root spans once the screen's extra width or height is
/// added.
/// </summary>
public class UIRootAdjustment : MonoBehaviour
{
	public const float design_width = 1136f;
	public const float design_height = 640f;

	public static float width = design_width;
	public static float height = design_height;

	public Vector2 aspect = new Vector2(design_width, design_height);

	void Awake()
	{
		float scale = Mathf.Min(Screen.width / design_width, Screen.height / design_height);
		width = design_width * scale;
		height = design_height * scale;
		aspect = new Vector2(Screen.width / scale, Screen.height / scale);
	}
}
