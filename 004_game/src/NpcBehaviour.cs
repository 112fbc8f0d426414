using UnityEngine;

/// <summary>
/// An NPC walking in the capital; now and then it asks the capital screen for a speech bubble.
/// </summary>
public class NpcBehaviour : MonoBehaviour
{
	public delegate void delCreateBubble(GameObject obj);

	public static delCreateBubble createBubble = null;

	public float bubbleInterval = 10f;

	private float m_time = 0f;

	void Update()
	{
		m_time += Time.deltaTime;
		if (m_time >= bubbleInterval)
		{
			m_time = 0f;
			if (createBubble != null)
			{
				createBubble(gameObject);
			}
		}
	}
}
