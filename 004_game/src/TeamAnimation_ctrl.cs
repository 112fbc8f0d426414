/*
 * Holds a card and team index for an animated slot; openLight passes the slot and its id to the
 * callback given to setDel, doing nothing until one is set.
 */
using UnityEngine;

[AddComponentMenu("Ctrl/TeamAnimation")]
public class TeamAnimation_ctrl : MonoBehaviour
{
	public delegate void delShining(TeamAnimation_ctrl ctrl, int id);

	public Database.Card card;

	public int m_renID;

	private delShining delegeShing;

	public int m_inTeamIndex;

	public bool m_isComplete = true;

	private void Start()
	{
	}

	public void openLight()
	{
		if (delegeShing != null)
		{
			delegeShing(this, m_renID);
		}
	}

	/// <summary>
	/// Both the callback and the id reported with it are replaced.
	/// </summary>
	public void setDel(delShining func, int idx)
	{
		delegeShing = func;
		m_renID = idx;
	}
}
