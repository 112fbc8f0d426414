/*
 * Holds one inspector-assigned UISprite reference and has no behavior of its own.
 */
using UnityEngine;

public class PluginsToUI : MonoBehaviour {
	public UISprite m_sprjust;
}
