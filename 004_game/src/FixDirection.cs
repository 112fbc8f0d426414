/*
 * Keeps an object facing a fixed world direction after all other movement each frame. If the
 * offset is near zero, it uses the object's starting forward direction.
 */
using UnityEngine;

public class FixDirection : MonoBehaviour
{
	public Vector3 world_offset;
	
	void Start()
	{
		if (world_offset.sqrMagnitude < 0.001f)
		{
			world_offset = transform.forward;
		}
	}
	
	void LateUpdate()
	{
		transform.LookAt(transform.position + world_offset);
	}
}
