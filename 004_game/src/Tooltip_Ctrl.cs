/*
 * Builds the tooltip list: one item row for each enabled adviser speciality of a card, or a single
 * row for a treasure. It then sizes the background to the row count and replays the open tweens.
 * Init always clears the previous rows, and Hide drops child textures before hiding.
 */
using UnityEngine;
using System.Collections.Generic;

public class Tooltip_Ctrl : Base_ctrl
{
    public TooltipUI ui;

    public UIGrid m_gridItem = null;
    public UISprite m_di = null;
    public UIButton m_btnClose = null;
    public UIButton m_btnFullClose = null;
    public UISprite m_sprClose = null;

    public Database.Card card = null;
    public Database.Treasure treasure = null;

    public List<TooltipItem_Ctrl> m_listItem = new List<TooltipItem_Ctrl>();
    public bool m_isRefresh = false;

    /// <summary>
    /// A card takes precedence over a treasure. When both are null, no rows are created and the
    /// background is sized for zero rows.
    /// </summary>
    public void Init(Database.Treasure t, Database.Card c, TooltipUI _ui)
    {
        baseui = ui = _ui;
        Clear();
        card = c;
        treasure = t;
        if (card != null)
        {
            foreach (Database.CardSpecs.SpecData specData in card.specs.m_cardAdviserSpecialityList)
            {
                if (specData.m_isEnable)
                {
                    GameObject itemCtrl = NGUITools.AddChild(m_gridItem.gameObject, BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/tooltip"), "tooltipItem") as GameObject);
                    TooltipItem_Ctrl item = itemCtrl.GetComponent<TooltipItem_Ctrl>();
                    item.Init(specData);
                    m_listItem.Add(item);
                }
            }
        }
        else if (treasure != null)
        {
            GameObject itemCtrl = NGUITools.AddChild(m_gridItem.gameObject, BaseAsset.LoadAsset(BaseAsset.was.GetAsset("ui/tooltip"), "tooltipItem") as GameObject);
            TooltipItem_Ctrl item = itemCtrl.GetComponent<TooltipItem_Ctrl>();
            item.Init(treasure);
            m_listItem.Add(item);
        }

        calculateBGSize();

        m_isRefresh = true;

        Visible();
        UITweener[] twns = gameObject.GetComponentsInChildren<UITweener>();
        for (int i = 0; i < twns.Length; ++i)
        {
            twns[i].ResetToBeginning();
            twns[i].PlayForward();
        }


        m_gridItem.Reposition();
    }

    /// <summary>
    /// DestroyImmediate removes the old rows at once, not at the end of the frame, so the grid
    /// reposition later in Init does not lay them out.
    /// </summary>
    public void Clear()
    {
        for (int i = 0; i < m_listItem.Count; ++i)
        {
            GameObject.DestroyImmediate(m_listItem[i].gameObject);
        }

        m_listItem.Clear();
    }

    /// <summary>
    /// The background grows 172 per extra row and the close sprite moves half that. Three rows give
    /// a height of 254 + 344 = 598 and a close y of 105 + 172 = 277.
    /// </summary>
    public void calculateBGSize()
    {
        m_di.SetDimensions(549, 254 + (m_listItem.Count - 1) * 172);
        m_sprClose.transform.localPosition = new Vector3(249f, 105f + (m_listItem.Count - 1) * 86f, 0);
    }

    /// <summary>
    /// Each child UITexture's mainTexture is cleared before the base Hide runs.
    /// </summary>
    public override void Hide()
    {
        UITexture[] targetTextures = gameObject.GetComponentsInChildren<UITexture>();
        for (int i = 0; i < targetTextures.Length; ++i)
        {
            targetTextures[i].mainTexture = null;
        }

        base.Hide();
    }
}
