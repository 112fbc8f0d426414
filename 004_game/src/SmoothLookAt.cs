using UnityEngine;

/// <summary>
/// Turns its object toward a target, at most max_degrees_delta degrees a second: to look at a
/// transform or a point, or (parallel) to face the way a transform faces. The turning lasts the
/// given time in seconds, or for ever when it is below 0.
/// </summary>
public class SmoothLookAt : MonoBehaviour
{
	public float max_degrees_delta = 360f;

	Transform target;

	Vector3 target_position;

	bool parallel;

	float time = 0f;

	public void LookTowards(Transform t, float _time)
	{
		target = t;
		parallel = false;
		time = _time;
	}

	public void LookTowards(Vector3 position, float _time)
	{
		target = null;
		target_position = position;
		parallel = false;
		time = _time;
	}

	public void LookTowardsParallel(Transform t, float _time = -1f)
	{
		target = t;
		parallel = true;
		time = _time;
	}

	/// <summary>
	/// Takes the wanted rotation at once.
	/// </summary>
	public void Align()
	{
		transform.rotation = WantedRotation();
	}

	Quaternion WantedRotation()
	{
		if (parallel)
		{
			return target.rotation;
		}
		Vector3 dir = ((target != null) ? target.position : target_position) - transform.position;
		return (dir == Vector3.zero) ? transform.rotation : Quaternion.LookRotation(dir);
	}

	void Update()
	{
		if (time == 0f || (parallel && target == null))
		{
			return;
		}
		transform.rotation = Quaternion.RotateTowards(transform.rotation, WantedRotation(), max_degrees_delta * Time.deltaTime);
		if (time > 0f)
		{
			time = Mathf.Max(0f, time - Time.deltaTime);
		}
	}
}
