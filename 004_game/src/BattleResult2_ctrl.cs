/*
 * BattleOK calls parentUI.Result3 when a parent battle UI is set, and otherwise reloads the
 * previous UI.
 */
using UnityEngine;
using Database;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;

public class BattleResult2_ctrl : Base_ctrl {
	
	public UIGrid gridCard;
	
	public UILabel lbExp;
	public UILabel lbLevel;
	public UILabel lbCoin;
	public UIProgressBar pbExp;
	public BattleUI parentUI;
	
	public void BattleOK() {
		if (parentUI != null) {
			parentUI.Result3();
		}
		else {
			BaseAsset.lds.ReloadingPrevUI();
		}
	}
}
