/*
 * Holds a set of labels assigned in the inspector, for other code to reach by index.
 */
using UnityEngine;

public class LabeContainer : MonoBehaviour
{
	public UILabel[] labels;
}
