using UnityEngine;
using Database;

/// <summary>
/// Holds the content texture and count label of a result debris entry.
/// </summary>
public class ResultDebris : MonoBehaviour
{

	public UITexture texContent;
	public UILabel lbCount;
}
