/*
 * Fills the probability labels of a card package detail item from a _card_package record.
 * setProbability stores the record and, for each star bar that is currently active, writes the
 * matching star probability. Stored values are hundredths of a percent.
 */
using UnityEngine;
using Database;

public class ShowAllCardPackageItem_Ctrl : BaseItem
{
    public Card m_card;
    public _card_package m_dbCardpackage;

    public UITable m_uitable;
    public UILabel m_lbName;
    public ScrollPage_ctrl page_ctrl;
    public UILabel m_lbDesc;

    public UIGrid m_specChoiceGrid;
    public UILabel m_lbSpecChoiceProbability;
    public GameObject m_objSpecChoiceStarBar;

    /// <summary>
    /// The three arrays are indexed in parallel by star level minus one; the loop walks objStarBar,
    /// so m_lbProbability must be at least as long.
    /// </summary>
    public GameObject[] objStarBar = new GameObject[5];
    public UILabel[] m_lbProbability = new UILabel[5];
    public UIGrid[] m_itemGrids = new UIGrid[5];

    /// <summary>
    /// Bars must be activated or hidden before calling, because inactive bars keep their old label
    /// text.
    /// </summary>
    public void setProbability(_card_package _cp)
    {
        m_dbCardpackage = _cp;
        for (int i = 0; i < objStarBar.Length; i++)
        {
            if (objStarBar[i].activeSelf)
            {
                // Checks only that the label array exists, not that each element is assigned.
                if (m_lbProbability != null)
                {
                    if (i == 0)
                    {
                        // Divides by 100 and trims trailing zeros: 1250 shows "12.5%", 300 shows
                        // "3%".
                        m_lbProbability[i].text = (((float)_cp.one_star_probability) * 0.01f).ToString("0.##") + "%";
                    }
                    else if (i == 1)
                    {
                        m_lbProbability[i].text = (((float)_cp.two_star_probability) * 0.01f).ToString("0.##") + "%";
                    }
                    else if (i == 2)
                    {
                        m_lbProbability[i].text = (((float)_cp.three_star_probability) * 0.01f).ToString("0.##") + "%";
                    }
                    else if (i == 3)
                    {
                        m_lbProbability[i].text = (((float)_cp.four_star_probability) * 0.01f).ToString("0.##") + "%";
                    }
                    else if (i == 4)
                    {
                        // Indices above 4 match no branch, so a longer array leaves its extra
                        // labels untouched.
                        m_lbProbability[i].text = (((float)_cp.five_star_probability) * 0.01f).ToString("0.##") + "%";
                    }
                }
            }
        }
    }
}
