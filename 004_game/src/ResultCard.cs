/*
 * Holds a result card's level-up object, experience label and experience bar.
 */
using UnityEngine;
using Database;

public class ResultCard : MonoBehaviour
{
	public GameObject objLevelUP;
	public UILabel lbExp;
	public UIProgressBar pbExp;
}
