using UnityEngine;

/// <summary>
/// One formula of the advanced formula list: its product icon, name and how many uses are left; a
/// click opens the compose view for it.
/// </summary>
public class Formula_Ctrl : MonoBehaviour
{
	public Database.Advanced advancedFormula;
	public UITexture m_texIcon;
	public UILabel m_lbName;
	public UILabel m_lbCount;

	private SelectAdvancedFormulaUI ui;

	public void Init(Database.Advanced child, SelectAdvancedFormulaUI _ui)
	{
		advancedFormula = child;
		ui = _ui;
		m_texIcon.mainTexture = ui.LoadTexture(child.icon);
		m_lbName.text = child.template.name;
		UpdateMyselfState();
	}

	public void UpdateMyselfState()
	{
		m_lbCount.text = advancedFormula.template.is_default ? string.Empty : advancedFormula.count.ToString();
	}

	public void OnClick()
	{
		ui.m_selectFormulaCtrl.FormulaOnClick(advancedFormula.idformula, m_texIcon.mainTexture);
	}
}
