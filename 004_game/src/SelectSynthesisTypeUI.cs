/*
 * Shows the hub screen for card and weapon upgrade features. MyLoading clears the animation flag
 * and queues the screen's bundle; Show then builds the controller once from that bundle and
 * replays its fly-in animation. Each feature button opens a sibling screen found as a component on
 * the same GameObject. Return frees queued assets and goes back to the main or map screen,
 * depending on MainUI.m_state.
 */
using UnityEngine;
using game.net.data.StoC;

//------------------------------------------------------------------
// 卡牌强化界面
public class SelectSynthesisTypeUI : BaseUI
{
	public SelectSynthesis_Ctrl m_selectSynthesisCtrl;
	public bool isPlayAnim = false;		// 是否播放飞入的动画
	
	public void MyLoading()
	{
		isPlayAnim = false;
		Reloading();
	}
	
	public override void Reloading()
	{
		AddAsset("ui/selectsynthesistypeui");
		VisibleLoadScreenAndLoading();
	}
	
	protected override void Show()
	{
		Visible2();
		// 初始化成功就没有必要重新添加界面了
		basebundle = BaseAsset.was.GetAsset("ui/selectsynthesistypeui");
		// basectrl stays set after the first Show, so the prefab is created under UI Root only
		// once and reused on later loads.
		if(this.basectrl == null)
		{
			GameObject tempobj = NGUIAddChild(GameObject.Find("UI Root"), BaseAsset.LoadAsset(basebundle, "selectSynthesisType") as GameObject);
			basectrl = m_selectSynthesisCtrl = tempobj.GetComponent<SelectSynthesis_Ctrl>();
			m_selectSynthesisCtrl.Init(this);
		}
		
		// 播放飞入的动画
		if(!isPlayAnim)
		{
			m_selectSynthesisCtrl.ReplayAnimation();
		}
	}
	
	public override void Return()
	{
		// Textures and assets are released only when some asset was queued for removal.
		if(remove_assets.Count > 0)
		{
			DestroyAllTextures();
			DestroyAssets(remove_assets);
		}
		
		Global.PlaySystemSound("general", "return");
		
		// If m_state is neither kMainUI nor kMapUI, no screen is loaded and only the return sound
		// plays.
		if(MainUI.m_state == MainUI.State.kMainUI)
		{
			UIManager.getUI<MainUI>().MyLoading();
		}
		else if(MainUI.m_state == MainUI.State.kMapUI)
		{
			UIManager.getUI<MapUI>().MyLoading(Global.character_.cur_campaign);
		}
	}
	
	// 卡牌强化
	public void CardIntensify()
	{
		// Each feature screen is fetched from this same GameObject and opened with a null
		// argument.
		GetComponent<IntensifyUI>().MyLoading(null);
	}
	
	// 卡牌进阶
	public void CardRankUp()
	{
		GetComponent<RankUpUI>().MyLoading(null);
	}
	
	// 武器强化
	public void WeeaponLevelUp()
	{
		GetComponent<IntensifyWeaponUI>().MyLoading(null);
	}
	
	// 卡牌合成
	public void Compound()
	{
		GetComponent<SelectAdvancedFormulaUI>().MyLoading();
	}
	
	public void Recycle()
	{
		GetComponent<RecycleUI>().MyLoading();
	}
	
	public void AwakenCard()
	{
		GetComponent<AwakenUI>().MyLoading(null);
	}
	
	public void GemAdvanced()
	{
		GetComponent<AllGemViewUI>().MyLoading();
	}
	
	public override void Visible()
	{
		base.Visible();
		UIManager.getBottomCtrl().Visible();
		UIManager.VisibleBackground();
		// The controller exists only after the first Show, so this check keeps an early Visible
		// call from touching a null controller.
		if(m_selectSynthesisCtrl != null)
		{
			isPlayAnim = true;
			m_selectSynthesisCtrl.ReplayAnimation();
			m_selectSynthesisCtrl.CheckSystems();
		}
	}
	
	public override void Hide()
	{
		base.Hide();
		UIManager.getBottomCtrl().Hide();
	}
	
	public void ShowAllCard()
	{
		GetComponent<AllcardViewUI>().MyLoading();
	}
	
	public void WeaponAdvance()
	{
		GetComponent<WeaponAdvancedUI>().MyLoading(null);
	}
	
	public void StarUp()
	{
		GetComponent<StarUpUI>().MyLoading(null);
	}
}
