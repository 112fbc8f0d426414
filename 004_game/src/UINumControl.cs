using UnityEngine;

/// <summary>
/// Shows a damage or heal number on the label of a pooled number object.
/// </summary>
public class UINumControl : MonoBehaviour
{
	public void SetNum(int num)
	{
		UILabel label = GetComponentInChildren<UILabel>();
		if (label != null)
		{
			label.text = num > 0 ? "+" + num : num.ToString();
		}
	}
}
