/*
 * Shows an arena badge change after a battle and waits for the player to continue. Init picks the
 * up or down panel, sets both badge sprites and enables the continue collider two seconds later;
 * BattleOK then runs the stored callback, or reloads the previous UI when there is none.
 */
using UnityEngine;

public class BattleResultArenaRank_ctrl : Base_ctrl {
    public BattleUI parentUI;
    public UISprite sprUpRankOld;
    public UISprite sprUpRankCur;
    public UISprite sprDownRankOld;
    public UISprite sprDownRankCur;
    public GameObject objUp;
    public GameObject objDown;
    public Collider colliderNext;
    public string rank_name = "Badge";
    BaseAsset.VoidDelegateFunc next_func;
    public void Init(uint prev_rank, uint cur_rank, BaseAsset.VoidDelegateFunc func) {
        Visible();
        next_func = func;
        // A larger rank number counts as a drop, so prev 2 and cur 5 show the down panel, while
        // equal ranks show the up panel. Sprite names are rank_name plus the number, e.g.
        // "Badge5".
        if (prev_rank < cur_rank) {
            objDown.SetActive(true);
            objUp.SetActive(false);
            sprDownRankOld.spriteName = rank_name + prev_rank;
            sprDownRankCur.spriteName = rank_name + cur_rank;
        }
        else {
            objDown.SetActive(false);
            objUp.SetActive(true);
            sprUpRankOld.spriteName = rank_name + prev_rank;
            sprUpRankCur.spriteName = rank_name + cur_rank;
        }
        Invoke("EnableNext", 2);
    }
    void EnableNext() {
        colliderNext.enabled = true;
    }
    public void BattleOK() {
        if (next_func != null) {
            next_func();
        }
        else {
            BaseAsset.lds.ReloadingPrevUI();
        }
    }
}
