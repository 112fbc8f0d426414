/*
 * Holds a list of GameObjects assigned in the inspector, for other code to read.
 */
using UnityEngine;

public class GOContainer : MonoBehaviour
{
	public GameObject[] go_list;

	// Use this for initialization
	void Start ()
	{
	}
}
