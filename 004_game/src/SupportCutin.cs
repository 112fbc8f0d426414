using UnityEngine;

/// <summary>
/// Holds the face texture and speciality display slots of one support cut-in.
/// </summary>
public class SupportCutin : MonoBehaviour 
{
	public UITexture face_tex = null;
	public SupportSpec[] specs = null;
}
