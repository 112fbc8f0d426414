/*
 * Shows one talent reward item. Init builds a Treasure from the template's type and two
 * parameters, loads its card icon through TalentUI, and writes the count as "x" followed by the
 * number.
 */
using UnityEngine;
using Database;

public class Talent3Bonus_ctrl : BaseItem
{
    #region attribute
    public UITexture texBonus;
    public UITexture texBonusShadow;

    public UILabel lblCount;
    public GameObject objLight;
    public TweenAlpha taLightDi;
    public TweenResetPlay trpPlay;

    public _talent_item data;
    /// <summary>
    /// Built in Init from data, and used for the icon and the count label.
    /// </summary>
    private Treasure treasure_data;
    #endregion

    #region function
    public void Init(TalentUI _ui, _talent_item _data)
    {
        data = _data;
        treasure_data = new Treasure(data.type, data.param0, data.param1);
        texBonus.mainTexture = (Texture)_ui.LoadTexture(treasure_data.card_icon);
        lblCount.text = "x" + treasure_data.m_count;
    }
    #endregion
}
