using UnityEngine;

/// <summary>
/// A speech bubble over an actor or a building.
/// </summary>
public class Bubble_ctrl : MonoBehaviour
{
	public UILabel lblContent;

	public void SetContent(string content)
	{
		lblContent.text = content;
	}
}
