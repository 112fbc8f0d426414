using UnityEngine;

/// <summary>
/// The touch effect of the UI camera: effect plays where the screen is pressed.
/// </summary>
public class MouseEffect : MonoBehaviour
{
	public ParticleSystem effect;

	void Update()
	{
		if (Input.GetMouseButtonDown(0))
		{
			effect.transform.position = GetComponent<Camera>().ScreenToWorldPoint(Input.mousePosition);
			effect.Play();
		}
	}
}
