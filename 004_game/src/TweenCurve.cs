using UnityEngine;

/// <summary>
/// Moves an object from one local position to another along an arc that rises height above the
/// straight line at its middle.
/// </summary>
public class TweenCurve : UITweener
{
	public Vector3 from;
	public Vector3 to;
	public float height = 0f;

	protected override void OnUpdate(float factor, bool isFinished)
	{
		transform.localPosition = from * (1f - factor) + to * factor + Vector3.up * (height * Mathf.Sin(Mathf.PI * factor));
	}
}
