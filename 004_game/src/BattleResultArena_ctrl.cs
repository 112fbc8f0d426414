/*
 * Fills the arena result screen from a battle-end packet: names on the win or lose panel, the
 * arena coin balance and gain, a streak bonus line, and the score change. Within Set only the loss
 * branch calls SetWin, which shows the lose panel and schedules EnableNext after one second.
 */
using UnityEngine;

public class BattleResultArena_ctrl : BattleResult_ctrl
{
    public UILabel lbCoin;
    public UILabel lbScore;
    public UILabel lbScoreWin;
    public UILabel lbScoreLose;
    public UILabel lbCoinGet;
    public UILabel lbCoinStreaksGet;
    public UILabel lbOpponentNameWin;
    public UILabel lbMyNameWin;
    public UILabel lbOpponentNameLose;
    public UILabel lbMyNameLose;

    public override void Set(game.net.data.StoC.SCBattleEnd_0x103 pkt)
    {
        if (pkt.status == 1)
        {
            lbOpponentNameWin.text = pkt.opponent_name;
            lbMyNameWin.text = Global.character_.name;
        }
        else
        {
            SetWin(false, pkt.time_out, 4, 1, pkt.idquest, pkt.progress);

            lbOpponentNameLose.text = pkt.opponent_name;
            lbMyNameLose.text = Global.character_.name;
        }
        lbCoin.text = Global.character_.arena_coin.ToString();
        lbCoinGet.text = "+" + pkt.coin;
        // A zero streak bonus hides the streak label's parent object, but the text is still
        // written.
        if (pkt.streaks_coin==0)
        {
            lbCoinStreaksGet.transform.parent.gameObject.SetActive(false);
        }
        lbCoinStreaksGet.text = "+" + pkt.streaks_coin;        
        // Shows "???" when the character has no arena record.
        lbScore.text = Global.character_.arena != null ? Global.character_.arena.score.ToString() : "???";
        // Only positive values get a leading "+"; zero and negatives go to the lose label as plain
        // numbers, so 0 shows "0" and -12 shows "-12".
        if (pkt.score > 0)
        {
            lbScoreWin.text = "+" + pkt.score;
            lbScoreWin.gameObject.SetActive(true);
            lbScoreLose.gameObject.SetActive(false);
        }
        else
        {
            lbScoreLose.text = pkt.score.ToString();
            lbScoreWin.gameObject.SetActive(false);
            lbScoreLose.gameObject.SetActive(true);
        }
    }
}
