/*
 * Fills the contest result screen: names on the win or lose panel, and a coin balance read from
 * the character's treasure entry (64, 2) plus this battle's gain. A loss also calls SetWin, which
 * shows the lose panel and schedules EnableNext after one second.
 */
using UnityEngine;

public class BattleResultContest_ctrl : BattleResult_ctrl
{
    public UILabel lbCoin;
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
        Database.CharacterTreasure coinBo = Global.character_.GetCharacterTreasure((byte)64, (int)(2));

        lbCoin.text = coinBo.count.ToString();
        lbCoinGet.text = "+" + pkt.coin;
    }
}
