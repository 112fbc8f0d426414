// Stands in for NGUI's RealTime: time and frame delta that ignore Time.timeScale.
using UnityEngine;

public static class RealTime
{
	public static float time { get { return Time.realtimeSinceStartup; } }

	public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
