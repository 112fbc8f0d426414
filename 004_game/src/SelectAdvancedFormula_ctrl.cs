using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Advanced formula list with its filter box, and the compose view of the chosen formula.
/// </summary>
public class SelectAdvancedFormula_ctrl : Base_ctrl
{
	public UIGrid m_grid;
	public UIScrollView m_scrollView;
	public ComposeView_Ctrl m_composeView_Ctrl;
	public Dictionary<uint, Formula_Ctrl> m_dictFormula = new Dictionary<uint, Formula_Ctrl>();

	private SelectAdvancedFormulaUI ui;

	public void Init(SelectAdvancedFormulaUI _ui)
	{
		baseui = ui = _ui;
		m_composeView_Ctrl.gameObject.SetActive(false);
	}

	/// <summary>
	/// The filter box lists formulas by product type; its choice refills the list.
	/// </summary>
	public void InitBox(SelectAdvancedFormulaUI _ui)
	{
		SelectBoxWidget_Ctrl.setDel(FiltrateSure, null, null);
	}

	void FiltrateSure(int id)
	{
		ui.addFormula(id);
	}

	public void FormulaOnClick(uint idformula, Texture tex)
	{
		Database.Advanced formula = Global.character_.GetAdvanced(idformula);
		if (formula == null)
		{
			return;
		}
		ui.advancedFromula = formula;
		m_composeView_Ctrl.Init(ui, formula, tex);
	}

	public void Return()
	{
		ui.Return();
	}
}

/// <summary>
/// Compose view of one formula: the product and the materials it takes. m_monoMaterialDict keys
/// carry the top-bit flag for materials (Global.leftShift31Encoder), as the craft request reads them.
/// </summary>
public class ComposeView_Ctrl : MonoBehaviour
{
	public UITexture m_texProduct;
	public UILabel m_lbName;
	public UILabel m_lbMoney;
	public UIGrid m_gridMaterial;
	public Dictionary<uint, MonoBehaviour> m_monoMaterialDict = new Dictionary<uint, MonoBehaviour>();

	private SelectAdvancedFormulaUI ui;
	private Database.Advanced formula;

	public void Init(SelectAdvancedFormulaUI _ui, Database.Advanced _formula, Texture tex)
	{
		ui = _ui;
		formula = _formula;
		m_texProduct.mainTexture = tex;
		gameObject.SetActive(true);
		make();
	}

	public void make()
	{
		foreach (MonoBehaviour m in m_monoMaterialDict.Values)
		{
			DestroyImmediate(m.gameObject);
		}
		m_monoMaterialDict.Clear();

		m_lbName.text = formula.template.name;
		m_lbMoney.text = formula.template.money.ToString();
		foreach (Database._advanced_condition c in formula.template.m_advanced_conditions)
		{
			GameObject go = ui.NGUIAddChild(m_gridMaterial.gameObject, BaseAsset.LoadAsset(ui.basebundle, "material") as GameObject);
			Material_Ctrl material = go.GetComponent<Material_Ctrl>();
			material.m_materialID = (uint)c.param0;
			material.m_materialCount = (uint)c.param1;
			material.m_lbMaterialCount.text = c.param1.ToString();
			m_monoMaterialDict[Global.leftShift31Encoder((uint)c.param0)] = material;
		}
		m_gridMaterial.Reposition();
	}

	public void Sure()
	{
		ui.ComposeSure(formula);
	}

	public void myReturn()
	{
		gameObject.SetActive(false);
	}
}
