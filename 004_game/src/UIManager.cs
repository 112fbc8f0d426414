using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Finds the screens. Every screen registers itself when it wakes; AddAllUIs makes the screens the
/// scene does not hold. They go on the object of the scene's LoginUI, beside AssetUI, DBLoaderUI
/// and CheckMD5UI, because screens reach each other with GetComponent (AssetUI its LoadingUI,
/// CardUI its IntensifyUI, ...).
/// </summary>
public class UIManager : MonoBehaviour
{
	public static MainTop_Ctrl topCtrl = null;

	public static MainBottom_ctrl bottomCtrl = null;

	public static TeachingAdvance_Ctrl teachingCtrl = null;

	/// <summary>
	/// The dark backdrop behind the card screens, made by MainTopUI.
	/// </summary>
	public static GameObject objBlackground = null;

	static GameObject ui_object = null;

	static List<BaseUI> uis = new List<BaseUI>();

	// The screens AddAllUIs made, which DestroyAllUIs takes away again.
	static List<BaseUI> added_uis = new List<BaseUI>();

	public MessageBox_ctrl msg_box
	{
		get { return BaseUI.GetMessageBox(); }
	}

	public static void AddUI(BaseUI ui)
	{
		if (!uis.Contains(ui))
		{
			uis.Add(ui);
		}
	}

	public static T getUI<T>() where T : BaseUI
	{
		for (int i = uis.Count - 1; i >= 0; i--)
		{
			T ui = uis[i] as T;
			if (ui != null)
			{
				return ui;
			}
		}
		return null;
	}

	/// <summary>
	/// The screen by its class name, e.g. "CardUI".
	/// </summary>
	public static BaseUI getUI(string name)
	{
		return ui_object.GetComponent(name) as BaseUI;
	}

	public static MainTop_Ctrl getTopCtrl()
	{
		return topCtrl;
	}

	public static MainBottom_ctrl getBottomCtrl()
	{
		return bottomCtrl;
	}

	public static void VisibleBackground()
	{
		if (objBlackground != null)
		{
			objBlackground.SetActive(true);
		}
	}

	public static void HideBackground()
	{
		if (objBlackground != null)
		{
			objBlackground.SetActive(false);
		}
	}

	public static bool IsVisibleBackground()
	{
		return objBlackground != null && objBlackground.activeSelf;
	}

	static void Add<T>() where T : BaseUI
	{
		if (ui_object.GetComponent<T>() == null)
		{
			T ui = ui_object.AddComponent<T>();
			AddUI(ui);
			added_uis.Add(ui);
		}
	}

	/// <summary>
	/// Screens already on the object (the scene's) are kept; the ones a DestroyAllUIs took away
	/// are made anew.
	/// </summary>
	public static void AddAllUIs()
	{
		for (int i = 0; i < added_uis.Count; i++)
		{
			uis.Remove(added_uis[i]);
		}
		added_uis.Clear();
		ui_object = getUI<LoginUI>().gameObject;
		if (ui_object.GetComponent<UIManager>() == null)
		{
			ui_object.AddComponent<UIManager>();
		}
		Add<AchievementImproveUI>();
		Add<ActivityUI>();
		Add<AllGemViewUI>();
		Add<AllcardViewUI>();
		Add<ApBuyUI>();
		Add<AppReviewUI>();
		Add<ArenaSelectUI>();
		Add<ArenaUI>();
		Add<AssetCacheUI>();
		Add<AssetPersistUI>();
		Add<AssetUI>();
		Add<AwakenUI>();
		Add<BattleTeachingCatalogueUI>();
		Add<BattleUI>();
		Add<BossBonusUI>();
		Add<BossRushBonusUI>();
		Add<BossRushUI>();
		Add<BossUI>();
		Add<BuddyUI>();
		Add<CardOddsUI>();
		Add<CardUI>();
		Add<CardpackageShopImproveUI>();
		Add<ChargeUI>();
		Add<CheckMD5UI>();
		Add<CheckPointImproveUI>();
		Add<ChestUI>();
		Add<CollectionUI>();
		Add<ContestUI>();
		Add<CreateUI>();
		Add<DBLoaderUI>();
		Add<DebugBattleImproveUI>();
		Add<DebugBattleUI>();
		Add<DebugCampaignUI>();
		Add<DebugScenarioUI>();
		Add<DebugTreasureUI>();
		Add<DebugUI>();
		Add<DrawCardPerformUI>();
		Add<DuelBattleUI>();
		Add<DuelUI>();
		Add<FriendAddUI>();
		Add<FriendRequestUI>();
		Add<FriendUI>();
		Add<GameEventUI>();
		Add<GetBonusUI>();
		Add<GetCardGlanceUI>();
		Add<GuildUI>();
		Add<HelpUI>();
		Add<IntensifyUI>();
		Add<IntensifyWeaponUI>();
		Add<LargeActivityCampaignUI>();
		Add<LargeActivityUI>();
		Add<LoadingUI>();
		Add<LoginUI>();
		Add<MailUI>();
		Add<MainBottomUI>();
		Add<MainTopUI>();
		Add<MainUI>();
		Add<MapUI>();
		Add<MysteryShopSelectUI>();
		Add<MysteryShopUI>();
		Add<NoticePopupUI>();
		Add<NoticeUI>();
		Add<OutsideUI>();
		Add<PlaybackUI>();
		Add<PosterPromotionUI>();
		Add<QuestReportUI>();
		Add<RankUpUI>();
		Add<RecycleUI>();
		Add<ScenarioUI>();
		Add<SelectAdvancedFormulaUI>();
		Add<SelectFriendUI>();
		Add<SelectLeaderUI>();
		Add<SelectSynthesisTypeUI>();
		Add<SevenTargetUI>();
		Add<ShardShopUI>();
		Add<ShopUI>();
		Add<StarUpUI>();
		Add<StrategyBookSelectUI>();
		Add<StrategyBookUI>();
		Add<StrategyMapUI>();
		Add<SysOptionUI>();
		Add<TalentFinishUI>();
		Add<TalentUI>();
		Add<TeachingUI>();
		Add<TeamImproveUI>();
		Add<TooltipUI>();
		Add<TournamentUI>();
		Add<TowerUI>();
		Add<TrainingUI>();
		Add<WeaponAdvancedUI>();
	}

	/// <summary>
	/// Takes away the screens AddAllUIs made; each stays reachable through getUI until the next
	/// AddAllUIs, so a caller can still release its assets.
	/// </summary>
	public static void DestroyAllUIs()
	{
		for (int i = 0; i < added_uis.Count; i++)
		{
			UnityEngine.Object.Destroy(added_uis[i]);
		}
	}
}
