using UnityEngine;

/// <summary>
/// The base of every asset-loading behaviour; it declares the life-cycle steps they override.
/// </summary>
public class EventDispatcher : MonoBehaviour
{
	protected virtual void Awake()
	{
	}

	protected virtual void Start()
	{
	}
}
