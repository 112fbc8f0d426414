/*
 * Sets the book title for book ids 1 to 3; any other id leaves the label unchanged.
 */
using UnityEngine;

public class CardStrategyBookImprove_Ctrl : MonoBehaviour
{
	public UILabel m_lbBookName;

	public UIGrid m_gridStrategy;

	public void init(uint bookid)
	{
		if (bookid == 1)
		{
			m_lbBookName.text = Global.getText(1231u);
		}
		else if (bookid == 2)
		{
			m_lbBookName.text = Global.getText(1232u);
		}
		else if (bookid == 3)
		{
			m_lbBookName.text = Global.getText(1233u);
		}
	}
}
