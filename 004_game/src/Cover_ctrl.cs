using UnityEngine;

/// <summary>
/// A full-screen collider that swallows touches; EnableCover shows it for t seconds at most.
/// </summary>
public class Cover_ctrl : MonoBehaviour
{
	public GameObject objCover;

	public void EnableCover(float t)
	{
		objCover.SetActive(true);
		CancelInvoke("DisableCover");
		Invoke("DisableCover", t);
	}

	public void DisableCover()
	{
		CancelInvoke("DisableCover");
		objCover.SetActive(false);
	}
}
