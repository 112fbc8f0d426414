/*
 * Fills the tournament result screen: names and the tournament coin balance and gain on the win or
 * lose panel. A win with a better position also shows a rank-up block with the rank sprite and the
 * place within that rank. A loss calls SetWin, which shows the lose panel and schedules
 * EnableNext.
 */
using UnityEngine;

public class BattleResultTournament_ctrl : BattleResult_ctrl
{
    public UILabel lbOpponentNameWin;
    public UILabel lbMyNameWin;
    public UILabel lbCoinWin;
    public UILabel lbCoinAddWin;
    public UILabel lbOpponentNameLose;
    public UILabel lbMyNameLose;
    public UILabel lbCoinLose;
    public UILabel lbCoinAddLose;
    public UISprite sprRank;
    public UILabel lblIndex;
    public GameObject objRankup;
    public GameObject objBar;

    public override void Set(game.net.data.StoC.SCBattleEnd_0x103 pkt)
    {
        if (pkt.status == 1)
        {
            lbOpponentNameWin.text = pkt.opponent_name;
            lbMyNameWin.text = Global.character_.name;
            lbCoinWin.text = Global.character_.tournament_coin.ToString();
            lbCoinAddWin.text = "+" + pkt.coin.ToString();

            // A smaller position is better, so moving from 20 to 13 counts as a rank-up.
            if (Global.character_.tournament != null && Global.character_.tournament.prev_position > Global.character_.tournament.position)
            {
                objRankup.SetActive(true);
                // With the rank-up block the bar sits at y 0; without it the bar moves to y 50.
                objBar.transform.localPosition = new Vector3(0, 0, 0);

                Database._tournament_rank rank = Global.GetTournamentRank(pkt.arena_index);

                sprRank.spriteName = "zi_rank_" + rank.id;
                // The place within the rank counts from 1, so position 13 in a rank starting at 11
                // shows 3.
                lblIndex.text = (Global.character_.tournament.position - rank.position_start + 1).ToString();
            }
            else
            {
                objRankup.SetActive(false);
                objBar.transform.localPosition = new Vector3(0, 50, 0);
            }
        }
        else
        {
            SetWin(false, pkt.time_out, 4, 1, pkt.idquest, pkt.progress);

            lbOpponentNameLose.text = pkt.opponent_name;
            lbMyNameLose.text = Global.character_.name;
            lbCoinLose.text = Global.character_.tournament_coin.ToString();
            lbCoinAddLose.text = "+" + pkt.coin.ToString();
        }
    }
}
