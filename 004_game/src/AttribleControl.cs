/*
 * Component holding two button references with no behaviour of its own.
 */
using UnityEngine;

using Database;

public class AttribleControl : MonoBehaviour
{
	public UIButton m_leftButton;
	public UIButton m_rightButton;
	
	public AttribleControl()
	{
	}
	
}
