/*
 * Builds the arena selection screen from the global character. It sets up three entry items, shows
 * today's arena activity out of 150, and marks which of the five daily chests have been claimed.
 * It also fills four progress bars, one between each pair of neighbouring chest thresholds. The
 * button handlers open other UIs through UIManager, and the tournament item gets UpdateTournament
 * as a callback for its red marker.
 */
using UnityEngine;
using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class ArenaSelect_ctrl : Base_ctrl {
	
	/// <summary>
	/// Indexes item_ctrls. ItemType_Number is the count, so the array has exactly one slot per real
	/// item.
	/// </summary>
	enum ItemType {
		ItemType_Tournament,
		ItemType_Arena,
		ItemType_Siege,
		ItemType_Number
	}
	
	public UILabel lblActivity;
	public UILabel lblArenaCoin;
	public UILabel lblTournamentCoin;
	
	public ArenaSelectItem_ctrl[] item_ctrls = new ArenaSelectItem_ctrl[(int)ItemType.ItemType_Number];
	
	public GameObject[] objBonuses = new GameObject[5];
	public GameObject[] objBonusesGot = new GameObject[5];
	public UIProgressBar[] pbBonuses = new UIProgressBar[4];
	
	public void Init(BaseUI ui)
	{
		baseui = ui;
		item_ctrls[(int)ItemType.ItemType_Arena].Init( Global.arena_open, null);
		// Only the arena item's open flag comes from Global; the tournament and siege items are
		// passed false.
		item_ctrls[(int)ItemType.ItemType_Tournament].Init( (false), new BaseAsset.VoidDelegateFuncParam(UpdateTournament));
		item_ctrls[(int)ItemType.ItemType_Siege].Init( (false), null);
		
		lblActivity.text = Global.character_.daily_arena_activity + "/150";
		for (int i = 0; i < 5; i++) {
			// Bit i+1 of daily_arena_bonus marks chest i as claimed, so bit 0 is not read. For
			// example, a value of 6 (bits 1 and 2) marks chests 0 and 1 as got.
			if ((Global.character_.daily_arena_bonus & (1 << (i + 1))) != 0) {
				objBonuses[i].SetActive(false);
				objBonusesGot[i].SetActive(true);
			}
			else {
				objBonuses[i].SetActive(true);
				objBonusesGot[i].SetActive(false);
			}
			
			// Bar i spans chest templates i+1 and i+2, so five chests give four bars. With
			// thresholds 30 and 60 and activity 45, the bar is (45-30)/(60-30)=0.5. If either
			// template is missing, the bar is left untouched.
			if (i < 4) {
				_arena_daily_bonus template_prev = Global.getTemplate("arena_daily_bonus", (uint)i + 1) as _arena_daily_bonus;
				_arena_daily_bonus template_later = Global.getTemplate("arena_daily_bonus", (uint)i + 2) as _arena_daily_bonus;
				if (template_prev != null && template_later != null) {
					if (Global.character_.daily_arena_activity >= template_later.activity_count) {
						pbBonuses[i].value = 1;
					}
					else if (Global.character_.daily_arena_activity <= template_prev.activity_count) {
						pbBonuses[i].value = 0;
					}
					else {
						pbBonuses[i].value = (float)(Global.character_.daily_arena_activity - template_prev.activity_count) / (float)(template_later.activity_count - template_prev.activity_count);
					}
				}
			}
		}
		
		lblArenaCoin.text = Global.character_.arena_coin + "";
		lblTournamentCoin.text = Global.character_.tournament_coin + "";
	}
	
	public void Arena() {
		UIManager.getUI<ArenaUI>().MyLoading();
	}
	
	
	public void Tournament() {
		UIManager.getUI<TournamentUI>().MyLoading();
	}
	
	
	public void Contest() {
		UIManager.getUI<ContestUI>().MyLoading();
	}
	
	public void Duel() {
		UIManager.getUI<DuelUI>().MyLoading();
	}
	
	public void Return()
	{
		baseui.Return();
	}
	
	/// <summary>
	/// d is cast to the ArenaSelectItem_ctrl, and TournamentRed switches its red marker on or off.
	/// </summary>
	void UpdateTournament(object d) {
		ArenaSelectItem_ctrl ctrl = d as ArenaSelectItem_ctrl;
		ctrl.objRed.SetActive(Global.character_.TournamentRed);
	}

	public void ArenaShop() {
		UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kJJC, 0);
	}
	
	public void TournamentShop() {
		UIManager.getUI<ShardShopUI>().MyLoading(ShardShopUI.ShopBuyType.kTournament, 0);
	}
	
	public void Help() {
		UIManager.getUI<HelpUI>().MyLoading(Global.getText(542), Global.getText(543));
	}
}
