/*
 * Fills the duel result screen like the contest one, but reads the coin balance from treasure
 * entry (64, 3) and adds the duel score with its change. A loss calls SetWin, which shows the lose
 * panel and schedules EnableNext after one second.
 */
using UnityEngine;

public class BattleResultDuel_ctrl : BattleResult_ctrl
{
    public UILabel lbCoin;
    public UILabel lbScore;
    public UILabel lbScoreWin;
    public UILabel lbScoreLose;
    public UILabel lbCoinGet;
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
        Database.CharacterTreasure coinBo = Global.character_.GetCharacterTreasure((byte)64, (int)(3));

        lbCoin.text = coinBo.count.ToString();
        lbCoinGet.text = "+" + pkt.coin;
        // Shows "???" when the character has no duel record.
        lbScore.text = Global.character_.duel != null ? Global.character_.duel.score.ToString() : "???";
        // Text 1518 is appended as a suffix. A positive change gets a "+", while zero and
        // negatives go to the lose label as plain numbers, e.g. "0" or "-8".
        if (pkt.score > 0)
        {
            lbScoreWin.text = "+" + pkt.score + Global.getText(1518u);
            lbScoreWin.gameObject.SetActive(true);
            lbScoreLose.gameObject.SetActive(false);
        }
        else
        {
            lbScoreLose.text = pkt.score.ToString() + Global.getText(1518u);
            lbScoreWin.gameObject.SetActive(false);
            lbScoreLose.gameObject.SetActive(true);
        }

    }
}
