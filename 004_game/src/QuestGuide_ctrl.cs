/*
 * Builds the strategy-guide page of the quest panel. QuestGuide_ctrl.Init destroys the rows from
 * any earlier call and writes the guide text. It then creates one stage row per guide entry,
 * followed by one skill row per listed skill, and adds up their heights to size the scroll page.
 * QuestGuideStage_ctrl reports its own height once its text is set, and QuestGuideSkill_ctrl only
 * shows a skill's name, text and icon. The first Update after each Init resets the scroll view
 * position.
 */
using Database;
using UnityEngine;



public class QuestGuideStage_ctrl : MonoBehaviour
{
    public UILabel lbStage;
    public UILabel lblDesc;
    public int tblHeight;

    public void Init(int idx, _quest_guide d)
    {
        lblDesc.text = d.desc;
        Vector2 printsize = lblDesc.printedSize;

        // Stage titles come from consecutive text ids: 1191 for the first stage, 1192 for the
        // second, and so on. The row height is the printed text height plus 51.
        lbStage.text = Global.getText(1191 + (uint)idx);
        tblHeight = (int)(printsize.y + 51);
    }
}

public class QuestGuideSkill_ctrl : MonoBehaviour
{
    public UITexture texIcon;
    public UILabel lblName;
    public UILabel lblDesc;


    public void Init(BaseUI _ui, _skill s)
    {
        lblName.text = "[66ff00]" + s.name;
        lblDesc.text = s.desc;
        texIcon.mainTexture = _ui.LoadTexture("icon/skill/" + s.tex_icon);
    }
}

public class QuestGuide_ctrl : Base_ctrl
{
    public GameObject objSelected;//选中框
    public ScrollPage_ctrl pageCtrl;
    public UITable tblCtrl;
    public LeanList<QuestGuideStage_ctrl> stage_ctrls = new LeanList<QuestGuideStage_ctrl>();
    public LeanList<QuestGuideSkill_ctrl> skill_ctrls = new LeanList<QuestGuideSkill_ctrl>();

    public UILabel lblDesc;

    bool bFirstUpdate = true;

    public void Init(_quest_sub d, BaseUI _ui)
    {
        // The page is shown while its rows are built and measured, then hidden at the end; callers
        // decide afterwards which page is visible.
        base.Visible();
        for (int i = 0; i < stage_ctrls.Count; i++)
        {
            // Earlier rows are destroyed immediately rather than at frame end, so the table
            // repositioned below holds only the rows built in this call.
            GameObject.DestroyImmediate(stage_ctrls[i].gameObject);
        }
        for (int i = 0; i < skill_ctrls.Count; i++)
        {
            GameObject.DestroyImmediate(skill_ctrls[i].gameObject);
        }
        stage_ctrls.Clear();
        skill_ctrls.Clear();

        lblDesc.text = d.guide;
        // Page height is 51 plus the guide text, plus each stage row's tblHeight, plus 93 per
        // skill row. E.g. guide text 40 high, one stage with 30-high text and two skills gives 91
        // + 81 + 186 = 358.
        int height = (int)(51 + lblDesc.printedSize.y);

        AssetBundle res = BaseAsset.was.GetAsset("ui/questinfo");
        for (int j = 0; j < d.m_quest_guides.Count; j++)
        {
            _quest_guide q_guide = d.m_quest_guides[j];

            GameObject objctrl = _ui.NGUIAddChild(tblCtrl.gameObject, BaseAsset.LoadAsset(res, "queststage") as GameObject);
            QuestGuideStage_ctrl stage_ctrl = objctrl.GetComponent<QuestGuideStage_ctrl>();
            stage_ctrl.Init(j, q_guide);
            stage_ctrls.Add(stage_ctrl);
            height += stage_ctrl.tblHeight;
             
            // skill_ids is a comma-separated list, and every piece must parse as an unsigned
            // integer, since uint.Parse throws on anything else, empty text included. Ids with no
            // skill template add no row and no height.
            string[] skillids = q_guide.skill_ids.Split(',');

            for (int i = 0; i < skillids.Length; i++)
            {
                uint sid = uint.Parse(skillids[i]);
                _skill sk = Global.getTemplate("skill", sid) as _skill;
                if (sk == null)
                    continue;
                GameObject objcrtl = _ui.NGUIAddChild(tblCtrl.gameObject, BaseAsset.LoadAsset(res, "questskill") as GameObject);
                QuestGuideSkill_ctrl skill_ctrl = objcrtl.GetComponent<QuestGuideSkill_ctrl>();
                skill_ctrl.Init(_ui, sk);
                skill_ctrls.Add(skill_ctrl);
                height += 93;
            }


        }

        tblCtrl.Reposition();
        pageCtrl.SetHeight(height);
        // Arms the scroll reset in Update for the rebuilt content.
        bFirstUpdate = true;

        base.Hide();
    }

    protected override void Update()
    {
        // fix for  UITable sometime wont recalculate its children position nor notify upper scroll view to recalculate bunding of children,
        // and that'll cause scrollview not moving properly.
        if (bFirstUpdate)
        {
            pageCtrl.scrollView.ResetPosition();
            bFirstUpdate = false;
        }
    }

    public override void Visible()
    {
        base.Visible();
        objSelected.SetActive(true);
    }

    public override void Hide()
    {
        base.Hide();
        objSelected.SetActive(false);
    }
}
