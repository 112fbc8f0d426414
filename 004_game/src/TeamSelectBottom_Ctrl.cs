/*
 * Fills the bottom strip of a card tile in the team selection grids so that it shows the stat
 * matching the active sort order. setSelfRoleLabel hides every stat widget, then shows and fills
 * the one for the given sort and panel state. ReturnUpdate swaps in a new card and refreshes only
 * the level text.
 */
using UnityEngine;

public class TeamSelectBottom_Ctrl : MonoBehaviour 
{
	/// <summary>
	/// When this is null, setSelfRoleLabel does nothing and leaves widget visibility as it was.
	/// </summary>
	public Database.Card 	card;
    public UILabel          m_lbRoleLabel;
    public UILabel          m_lbStars;
    public UISprite         m_sprProfession;
    public UISprite         m_sprFunction;
    public UISprite         m_sprBGCard;
    public UIWidget         m_wdCard;

    public GameObject       m_objAttack;
    public UILabel          m_lbAttack;
    public GameObject       m_objHp;
    public UILabel          m_lbHp;
    public GameObject       m_objCost;
    public UILabel          m_lbCost;
    public GameObject       m_objTactic;
    public UILabel          m_lbTactic;
    public UILabel          m_lbFunction;

    public GameObject       m_objInTeam;
    public UILabel          m_lbInTeam;

    public void setSelfRoleLabel(UITeamGrid.Sorting sortID, TeamImproveUI.TeamState teamState)
    {
        if (card != null)
        {
            m_objAttack.gameObject.SetActive(false);
            m_objHp.gameObject.SetActive(false);
            m_objCost.gameObject.SetActive(false);
            m_objTactic.gameObject.SetActive(false);
            m_lbFunction.gameObject.SetActive(false);
            m_lbRoleLabel.gameObject.SetActive(false);
            m_lbStars.gameObject.SetActive(false);

            // Attack, Hp and Cost appear only in the two selection states. In the adviser state,
            // the group is also shifted right by half its label width. A sort outside these cases
            // leaves every widget hidden.
            switch (sortID)
            {
                case UITeamGrid.Sorting.Attack:
                    if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
                    {
                        m_objAttack.gameObject.SetActive(true);
                        m_lbAttack.text = card.attack.ToString();
                    }
                    else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
                    {
                        m_objAttack.gameObject.SetActive(true);
                        m_lbAttack.text = card.attack.ToString();

                        // For example, a label 60 units wide moves the group to x = 30.
                        m_objAttack.transform.localPosition = new Vector3(m_lbAttack.width / 2.0f, 0, 0);
                    }
                    break;
                case UITeamGrid.Sorting.Hp:
                    if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
                    {
                        m_objHp.gameObject.SetActive(true);
                        m_lbHp.text = card.hp.ToString();
                    }
                    else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
                    {
                        m_objHp.gameObject.SetActive(true);
                        m_lbHp.text = card.hp.ToString();

                        m_objHp.transform.localPosition = new Vector3(m_lbHp.width / 2.0f, 0, 0);
                    }
                    break;
                case UITeamGrid.Sorting.Cost:
                    if (teamState == TeamImproveUI.TeamState.kSelectSoldierTeam)
                    {
                        m_objCost.gameObject.SetActive(true);
                        m_lbCost.text = card.cost.ToString();
                    }
                    else if (teamState == TeamImproveUI.TeamState.kSelectAdviserTeam)
                    {
                        // Cost in the adviser panel goes to the tactic widget, not the cost
                        // widget.
                        m_objTactic.gameObject.SetActive(true);
                        m_lbTactic.text = card.cost.ToString();

                        m_objTactic.transform.localPosition = new Vector3(m_lbTactic.width / 2.0f, 0, 0);
                    }
                    break;
                // Function and Faction share m_lbFunction and differ only in the text.
                case UITeamGrid.Sorting.Function:
                    m_lbFunction.gameObject.SetActive(true);
                    m_lbFunction.text = card.function_name;
                    break;
                // GetTime shows the level, exactly as LV does.
                case UITeamGrid.Sorting.GetTime:
                    m_lbRoleLabel.gameObject.SetActive(true);
                    m_lbRoleLabel.text = "lv." + card.level.ToString();
                    break;
                case UITeamGrid.Sorting.Quality:
                    // Only the stars widget's visibility is set here; its content is not changed.
                    m_lbStars.gameObject.SetActive(true);
                    break;
                case UITeamGrid.Sorting.LV:
                    m_lbRoleLabel.gameObject.SetActive(true);
                    m_lbRoleLabel.text = "lv." + card.level.ToString();
                    break;
                case UITeamGrid.Sorting.Faction:
                    m_lbFunction.gameObject.SetActive(true);
                    m_lbFunction.text = card.strFaction;
                    break;

                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Replaces the card and rewrites the level text, but does not change which widgets are
    /// visible.
    /// </summary>
    public void ReturnUpdate(Database.Card _card)
    {
        card = _card;

        if (m_lbRoleLabel != null)
        {
            m_lbRoleLabel.text = "lv." + card.level.ToString();
        }
    }
}
