/*
 * Holds references for a select box panel: a close button, a grid, option widgets, an open flag
 * and a tween. ChangeSelectBoxState does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu("Ctrl/SelectBox")]
public class SelectBox_ctrl : MonoBehaviour
{
	public UIButton m_buttonClose;

	public UIGrid m_grid;

	public List<SelectBoxWidget_Ctrl> m_selectDesc = new List<SelectBoxWidget_Ctrl>();

	public bool m_isOpen;

	public TweenResetPlay trpPlay;

	public void ChangeSelectBoxState()
	{
	}
}
