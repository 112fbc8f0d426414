/*
 * Holds the panel's grid and chapter control references, and Return hands control back to the
 * OutsideUI stored by Init, which must run first.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 更新为语言包
/// </summary>
public class Outside_Ctrl : Base_ctrl
{
	public OutsideUI m_outsideUI;
	public UIGrid m_grid;
	public List<chapter_Ctrl> m_chapterCtrls = new List<chapter_Ctrl>();
	public void Init(OutsideUI _ui)
	{
		m_outsideUI = _ui;
	}

	/// <summary>
	/// 更新为语言包
	/// </summary>
	public void Return()
	{
		m_outsideUI.Return();
	}
}
