// Stands in for NGUI's UIRoot and UIViewport: the UI's root object, and a viewport's source camera held.
using UnityEngine;

public class UIRoot : MonoBehaviour
{
}

public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
}
