using UnityEngine;

/// <summary>
/// A charge entry; holds the gold_charge id its purchase uses.
/// </summary>
public class ChargeItem_ctrl : MonoBehaviour
{
	public int charge_id;
}
