/*
 * Fills a duel screen and then plays its tween. The player's side comes from Global.character_,
 * and the opponent's side comes from data already on the DuelBattleUI passed to Init. Init needs
 * that UI's show cards, pkt, duel_cards and both card lists set, and the five-slot and two-slot
 * arrays filled in the inspector. Rank indexes are shown one-based, so index 0 displays as 1.
 */
using UnityEngine;
using Database;
/// <summary>
/// 竞技场战斗ID
/// </summary>
public class DuelBattle_ctrl : Base_ctrl
{
    DuelBattleUI ui;
    public UILabel lblRoleLevel;
    public UILabel lblRoleName;
    public UILabel lblRolePower;
    public UILabel lblRoleIndex;
    public UILabel lblRoleScore;
    public RoleMakePlane_ctrl[] role_ctrl = new RoleMakePlane_ctrl[5];
    public UITexture[] texRole = new UITexture[2];

    public UILabel lblOpponentLevel;
    public UILabel lblOpponentName;
    public UILabel lblOpponentPower;
    public UILabel lblOpponentIndex;
    public UILabel lblOpponentScore;
    public RoleMakePlane_ctrl[] opponent_ctrl = new RoleMakePlane_ctrl[5];
    public UITexture[] texOpponent = new UITexture[2];

    public TweenResetPlay trpPlay;

    public void Init(DuelBattleUI _ui)
    {
        // Stored both as the base-class baseui and as the typed ui.
        baseui = ui = _ui;

        // Both portrait textures on a side get the same loaded image.
        texRole[0].mainTexture = texRole[1].mainTexture = ui.LoadTexture(ui.my_show_card.portrait);
        lblRoleName.text = Global.character_.name;
        lblRoleLevel.text = Global.character_.level.ToString();
        lblRolePower.text = Global.character_.GetTeam((byte)Character.duel_team).battle_score.ToString();
        lblRoleIndex.text = (Global.character_.duel.index + 1).ToString();
        lblRoleScore.text = Global.character_.duel.score.ToString();

        texOpponent[0].mainTexture = texOpponent[1].mainTexture = ui.LoadTexture(ui.opponent_show_card.portrait);
        lblOpponentName.text = ui.pkt.opponent_name;

        lblOpponentLevel.text = ui.duel_cards.level.ToString();
        lblOpponentPower.text = ui.duel_cards.power.ToString();
        lblOpponentIndex.text = (ui.pkt.opponent_index + 1).ToString();
        lblOpponentScore.text = ui.pkt.opponent_score.ToString();

        for (int i = 0; i < 5; i++)
        {
            // Five slots per side; a side with fewer cards passes null to the rest, so three cards
            // leave slots 3 and 4 null.
            role_ctrl[i].NewInit(ui, ui.my_cards.Count > i ? ui.my_cards[i] : null);

            Database.Card oCard = ui.opponent_cards.Count > i ? ui.opponent_cards[i] : null;
            opponent_ctrl[i].NewInit(ui, oCard);

            // Only opponent slots holding a card switch between the awaken star and the star
            // label, depending on whether the card is fully awakened.
            if(oCard != null)
            {
				opponent_ctrl[i].m_objAwakenStar.SetActive(oCard.cardAwakenData.buddyIsFullAwaken);
				opponent_ctrl[i].m_lbStars.gameObject.SetActive(!oCard.cardAwakenData.buddyIsFullAwaken);
            }

        }

        trpPlay.Init();
        trpPlay.ResetAndPlayForward(1);
    }
}
