/*
 * Holds the content texture and count label of a result chest entry.
 */
using UnityEngine;
using Database;


public class ResultChest : MonoBehaviour
{
	public UITexture texContent;
	public UILabel lbCount;
}
