/*
 * Marks one point threshold as reached or not: the check shows when the given point is at least
 * pt_point, and the mask shows otherwise.
 */
using UnityEngine;
using game.net.data.CtoS;
using game.net.data.StoC;
using MiniJSON;

public class PTEventItem : MonoBehaviour 
{
	public int pt_point;
	public GameObject objCheck;
	public GameObject objMask;

	public void Init(int point)
	{
		objCheck.SetActive(point >= pt_point);
		objMask.SetActive(point < pt_point);
	}
}
