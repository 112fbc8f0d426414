/*
 * Fills a detail panel for one awakening spec and a second pager view that steps through every
 * level entry of that spec. Init writes the current entry's icon, level, name and description,
 * then looks up the character's learned level for the spec. It uses that level as an index into
 * the per-level list to show the materials needed against those owned. OpenShowAllSpec seeds the
 * pager from the panel and from that same learned level, and so depends on Init having run first.
 * RefreshNextSpec, NextSpec and PrevSpec then move through the list using the shared specIndex.
 */
using System.Collections.Generic;
using UnityEngine;

/*
 * 功能：管理觉醒属性的详细功能
 */
public class AwakenSpecDetail_Ctrl : MonoBehaviour
{
    public UITexture m_texSpec;
    public UILabel m_lbSpecLevel;
    public UILabel m_lbSpecName;
    public UILabel m_lbDesc;
    public GameObject m_objNoLearn;
    public UILabel m_lbNeedAdvanced;
    public UISprite m_sprDaCheng;
    public UISprite m_sprInside;
    public UISprite m_sprOutline;
    public GameObject m_objBottom;
    public GameObject m_objTop;
    public UILabel m_lbBtnzi;

    /// <summary>
    /// Heights for the inner and outer background sprites, indexed by material count minus one, so
    /// counts 1 to 3 are the ones covered.
    /// </summary>
    public int[] insideNum = new int[] {169,196,216};
    public int[] outlineNum = new int[] {198,222,241};

    public GameObject[] m_objMaterialBars = new GameObject[3];

    public UILabel[] m_lbNeedMaterials = new UILabel[3];
    public UILabel[] m_lbHaveMaterials = new UILabel[3];

    public UISprite[] m_sprNeedMaterials = new UISprite[3];
    public UISprite[] m_sprHaveMaterials = new UISprite[3];


    public TweenResetPlay m_trp;
    public Vector3 m_vectOld = new Vector3();
    public Vector3 m_vectCenter = new Vector3();

    public Database.CardAwakensData.AwakenSpecData m_specData;

    public void playAnim()
    {
        m_trp.gameObject.SetActive(true);
        m_trp.ResetAndPlayForward();
    }

    public void Init(int rank, Database.CardAwakensData.AwakenSpecData d, Texture tex,AwakenUI ui, List<Database.CardAwakensData.AwakenSpecData> tempDataList)
    {
        m_ui = ui;
        m_specData = d;
        m_texSpec.mainTexture = tex;
        // Text entry 1366 is formatted with the current and maximum level.
        m_lbSpecLevel.text = Global.formatText(1366, d.specLevel, d.maxLevel);
        m_lbSpecName.text  = d.m_spec.name;

        string str = Global.character_.handleAwakenSpecString(d.m_spec.desc, d.specLevel);
        m_lbDesc.text = str;

        m_specDataList = tempDataList;

        // Only status 1 shows the not-learned marker; the pager tween stays hidden until playAnim
        // re-enables it.
        this.m_objNoLearn.SetActive(d.status == 1);
        this.m_trp.gameObject.SetActive(false);

        m_lbNeedAdvanced.text = Global.formatText(961, rank.ToString());

        // The all-levels pager button is only offered when the spec has more than one level.
        this.m_objShowAllSpec.SetActive(d.maxLevel > 1);

        if (d.status >= 2)
        {
            m_sprDaCheng.spriteName = "juexing_zi11";
        }
        else
        {
            m_sprDaCheng.spriteName = "juexing_zi10";
        }

        // All bars are hidden first so a panel reused for a spec with fewer materials shows no
        // leftover rows.
        for (int i = 0; i < m_objMaterialBars.Length; i++)
        {
            m_objMaterialBars[i].SetActive(false);
        }

        // The learned level doubles as the index of the next entry in the per-level list; an
        // unlearned spec counts as level 0, so it points at the first entry.
        uint key = (uint)m_specData.card_awaken_spec_id;
        int level = 0;
        if (Global.character_.card_awaken_specs.ContainsKey(key))
        {
            level = Global.character_.card_awaken_specs[key].level;
        }
        else
            level = 0;

        // With the level at or past the list length there is no next step, so the cost area is
        // hidden and the top block is centred.
        if (level >= m_specDataList.Count)
        {
            m_objBottom.SetActive(false);
            m_objTop.transform.localPosition = m_vectCenter;
        }
        else
        {
            // For example, level 1 in a three-entry list selects index 1, the entry for the
            // following level.
            Database.CardAwakensData.AwakenSpecData tempData = m_specDataList[level];

            for (int i = 0; i < tempData.dictMaterial.Count; i++)
            {
                m_objMaterialBars[i].SetActive(true);
            }


            // Two materials give an inner height of 196 and an outline height of 222.
            int inside = insideNum[tempData.dictMaterial.Count - 1];
            int outline = outlineNum[tempData.dictMaterial.Count - 1];

            m_sprInside.SetDimensions(m_sprInside.width, inside);
            m_sprOutline.SetDimensions(m_sprOutline.width, outline);


            m_objBottom.SetActive(true);
            m_objTop.transform.localPosition = m_vectOld;

            int i2 = 0;
            // i2 matches each dictionary entry (material id to required count) to a UI row in the
            // dictionary's enumeration order.
            foreach (KeyValuePair<uint, uint> kvp in tempData.dictMaterial)
            {
                m_lbNeedMaterials[i2].text = kvp.Value.ToString();

                if (Global.character_.awaken_materials.ContainsKey(kvp.Key))
                {
                    m_lbHaveMaterials[i2].text = Global.character_.awaken_materials[kvp.Key].count.ToString();

                    // An owned count at or above the requirement turns white, anything below turns
                    // red.
                    setMaterialAndColor(m_lbHaveMaterials[i2], kvp.Value, Global.character_.awaken_materials[kvp.Key].count);
                }
                else
                {
                    // A material the character has never held shows 0 in red.
                    m_lbHaveMaterials[i2].text = "0";
                    m_lbHaveMaterials[i2].color = Color.red;
                }

                m_sprNeedMaterials[i2].spriteName = "awaken_icon" + kvp.Key.ToString();
                m_sprHaveMaterials[i2].spriteName = "awaken_icon" + kvp.Key.ToString();

                i2++;
            }

            // Status 3 and every other status use different button text entries.
            if (d.status == 3)
            {
                m_lbBtnzi.text = Global.getText(1223);
            }
            else
            {
                m_lbBtnzi.text = Global.getText(1226);
            }

        }
    }

    /// <summary>
    /// Colours the owned-count label white when the character holds enough, red otherwise.
    /// </summary>
    public void setMaterialAndColor(UILabel m_lb, uint needNum, int character_count)
    {
        if (character_count >= needNum)
        {
            m_lb.color = Color.white;
        }
        else
        {
            m_lb.color = Color.red;
        }
    }

    private List<Database.CardAwakensData.AwakenSpecData> m_specDataList;

    public GameObject m_objShowAllSpec;
    public GameObject m_objSpecDetailView;
    public void OpenShowAllSpec()
    {
        // Slot 0 of the pager mirrors what Init already put on the panel; slot 1 is filled by
        // RefreshNextSpec.
        this.m_texSpecs[0].mainTexture = this.m_texSpec.mainTexture;
        this.m_lbNewSpecLevels[0].text = this.m_lbSpecLevel.text;
        this.m_lbNewSpecNames[0].text = this.m_lbSpecName.text;
        this.m_lbNewSpecDescs[0].text = this.m_lbDesc.text;

        uint key = (uint)m_specData.card_awaken_spec_id;
        int level = 0;
        if (Global.character_.card_awaken_specs.ContainsKey(key))
        {
            level = Global.character_.card_awaken_specs[key].level;
        }
        else
            level = 1;


        this.specIndex = level - 1;
        // A locked spec shows its own entry; otherwise the next level is shown if one exists. For
        // example, level 2 in a three-entry list gives specIndex 1 and shows index 2, while level
        // 3 stays on index 2.
        if (m_specData.status == 1)
            RefreshNextSpec(level - 1);
        else
        {
            if (specIndex + 1 < m_specDataList.Count)
                RefreshNextSpec(specIndex + 1);
            else
                RefreshNextSpec(specIndex);
        }

        m_objSpecDetailView.SetActive(true);

    }

    public UITexture[] m_texSpecs = new UITexture[2];
    public UILabel[] m_lbNewSpecLevels = new UILabel[2];
    public UILabel[] m_lbNewSpecNames = new UILabel[2];
    public UILabel[] m_lbNewSpecDescs = new UILabel[2];

    /// <summary>
    /// The level argument is a list index and becomes the new specIndex, which NextSpec and
    /// PrevSpec step from.
    /// </summary>
    public void RefreshNextSpec(int level)
    {
        specIndex = level;
        Database.CardAwakensData.AwakenSpecData tempData = m_specDataList[level];

        // The icon path is the awaken card's special icon prefix joined with this entry's icon
        // name.
        m_texSpecs[1].mainTexture = m_ui.LoadTexture(m_ui.m_awakenCard.str_special_icon + tempData.m_spec.tex_icon);
        m_lbNewSpecLevels[1].text = tempData.specLevel.ToString() + "/" + tempData.maxLevel.ToString() + Global.getText(26);
        m_lbNewSpecNames[1].text = tempData.m_spec.name;

        string str = Global.character_.handleAwakenSpecString(tempData.m_spec.desc, tempData.specLevel);
        m_lbNewSpecDescs[1].text = str;

        // Both arrows are shown, then hidden at the ends; a one-entry list hides both.
        this.m_btnPrevSpec.gameObject.SetActive(true);
        this.m_btnNextSpec.gameObject.SetActive(true);
        if (this.specIndex == 0)
        {
            this.m_btnPrevSpec.gameObject.SetActive(false);
        }
        if (this.specIndex == m_specDataList.Count - 1)
        {
            this.m_btnNextSpec.gameObject.SetActive(false);
        }
    }

    public UIButton m_btnNextSpec;
    public UIButton m_btnPrevSpec;

    public void NextSpec()
    {
        // Bounds checks keep the index inside the list even if a hidden arrow is still triggered.
        if (this.specIndex + 1 < m_specDataList.Count)
        {
            this.RefreshNextSpec(this.specIndex + 1);

        }
    }

    public void PrevSpec()
    {
        if (this.specIndex - 1 >= 0)
        {
            this.RefreshNextSpec(this.specIndex - 1);
        }
    }

    public void CloseShowAllSpec()
    {
        m_objSpecDetailView.SetActive(false);
    }

    /// <summary>
    /// Pager position in m_specDataList, written only through OpenShowAllSpec and RefreshNextSpec.
    /// </summary>
    private int specIndex;

    public AwakenUI m_ui;

}
