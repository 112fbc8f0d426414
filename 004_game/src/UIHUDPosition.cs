using UnityEngine;

/// <summary>
/// Keeps a UI object over a point of the 3D scene: the target's position plus worldOffset is taken
/// to the screen by the main camera, then into the UI by the UI camera, and moved by screenOffset.
/// </summary>
public class UIHUDPosition : MonoBehaviour
{
	public Transform target;
	public Vector3 worldOffset;
	public Vector3 screenOffset;
	public bool hideBehind = true;

	public static void Bind(GameObject go, Transform target)
	{
		Bind(go, target, Vector3.zero, Vector3.zero, true);
	}

	public static void Bind(GameObject go, Transform target, Vector3 worldOffset)
	{
		Bind(go, target, worldOffset, Vector3.zero, true);
	}

	public static void Bind(GameObject go, Transform target, Vector3 worldOffset, Vector3 screenOffset)
	{
		Bind(go, target, worldOffset, screenOffset, true);
	}

	public static void Bind(GameObject go, Transform target, Vector3 worldOffset, Vector3 screenOffset, bool hideBehind)
	{
		UIHUDPosition hud = NGUITools.AddMissingComponent<UIHUDPosition>(go);
		hud.target = target;
		hud.worldOffset = worldOffset;
		hud.screenOffset = screenOffset;
		hud.hideBehind = hideBehind;
		hud.LateUpdate();
	}

	void LateUpdate()
	{
		if (target == null || Camera.main == null || UICamera.currentCamera == null)
			return;
		Vector3 screen_pos = Camera.main.WorldToScreenPoint(target.position + worldOffset);
		if (hideBehind && screen_pos.z < 0f)
		{
			screen_pos = new Vector3(-10000f, -10000f, 0f);
		}
		screen_pos.z = 0f;
		transform.position = UICamera.currentCamera.ScreenToWorldPoint(screen_pos);
		transform.localPosition += screenOffset;
	}
}
