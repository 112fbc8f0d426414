/*
 * Connects the item package view to its detail tooltip. Init registers static click and sell
 * callbacks, so clicking any Item_Ctrl opens the tooltip for that treasure, and confirming a sale
 * there is forwarded to the SysOptionUI passed to Init.
 */
using UnityEngine;

public class ItemPackageImprove_Ctrl : BaseItem
{
    public UIGrid m_grid;
    public UIScrollView m_scrollView;

    public SysOptionUI ui;
	public OptionTooltipManage_Ctrl m_optionToolManageCtrl;
	
    public void Init(SysOptionUI _ui)
    {
        ui = _ui;
        Item_Ctrl.SetOnClickDelegate(OpenItemDetail);
        OptionTooltipManage_Ctrl.SetSellDelegate(SellSure);
    }

    public void OpenItemDetail(ulong treasureID, Texture tex)
    {
        m_optionToolManageCtrl.gameObject.SetActive(true);
        m_optionToolManageCtrl.m_objDi.SetActive(true);
        // The key is the m_key that Item_Ctrl.OnClick passes for the clicked slot.
        Database.Treasure treasure = Global.character_.package_show_treasures[treasureID];
        m_optionToolManageCtrl.Init(tex,treasure);
    }
	
    public void SellSure(Database.Treasure treasure, int sellCount)
    {
        ui.SellSure(treasure, sellCount);
    }

    public void HideItemPackage()
    {
		m_optionToolManageCtrl.HideMyself();
    }  
	
    public void OnEnable()
    {
        // Re-lays out the grid every time the package becomes active.
        m_grid.Reposition();
    }
}
