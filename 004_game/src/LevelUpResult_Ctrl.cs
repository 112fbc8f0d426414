/*
 * Drives a result panel that compares values before and after a level change. Init fills either
 * the intensify group or the evolution group with previous and current values and the card
 * texture, hides the other group, restarts its tweens by broadcast and binds that group's button
 * to a hide method. InitBothIntensify fills the intensify group plus a set of "excess" labels. The
 * first press then runs BothIntensifyTouch, which shows a transition object, plays tween group 1
 * and rebinds the button two seconds later so the next press closes the panel.
 */
using UnityEngine;

public class LevelUpResult_Ctrl : MonoBehaviour
{
    /// <summary>
    /// Init acts only on kIntensify and kEvolution; for any other value, kBoth included, it changes
    /// nothing.
    /// </summary>
    public enum ResultMode
    {
        kIntensify = 1,
        kEvolution = 2,
        kBoth = 3
    }

    public GameObject m_objIntensifyResult;

    public GameObject m_objEvoResult;

    public UILabel m_lbPrevLv;

    public UILabel m_lbNowLv;

    public UILabel m_lbPrevAttack;

    public UILabel m_lbNowAttack;

    public UILabel m_lbPrevHp;

    public UILabel m_lbNowHp;

    public UITexture portrait_effect_texture;

    public UITexture m_texIntensifyRoleBG;

    /// <summary>
    /// Shown after the slash in the intensify level labels; the evolution path sets it to 0 and
    /// never displays it.
    /// </summary>
    public int m_limit;

    public UILabel m_lbPrevEvo;

    public UILabel m_lbNowEvo;

    public UILabel m_lbPrevEvoAttack;

    public UILabel m_lbNowEvoAttack;

    public UILabel m_lbPrevEvoHp;

    public UILabel m_lbNowEvoHp;

    public UITexture m_texEvoRole;

    public UITexture m_texEvoRoleBG;

    public UITexture m_texEvoRoleLight;

    public UIButton m_btnIntensify;

    public UIButton m_btnEvolution;

    public UILabel m_lbExcessPrevEvo;

    public UILabel m_lbExcessNowEvo;

    public UILabel m_lbExcessPrevAttack;

    public UILabel m_lbExcessNowAttack;

    public UILabel m_lbExcessPrevHp;

    public UILabel m_lbExcessNowHp;

    public GameObject m_objIntensifyToEvolution;

    public Database.Card m_intensifyCard;

    /// <summary>
    /// Intensify example: prevLevel 5, nowLevel 8, limit 30 gives "5/30" and "8/30"; evolution
    /// example: prevLevel 1, nowLevel 2 gives "+1" and "+2", and limit is ignored.
    /// </summary>
    public void Init(ResultMode resultMode, int prevLevel, int nowLevel, int prevAttack, int nowAttack, int prevHp, int nowHp, Texture tex, int limit)
    {
        if (resultMode == ResultMode.kIntensify)
        {
            m_limit = limit;
            m_objIntensifyResult.SetActive(true);
            m_lbPrevLv.text = prevLevel + "/" + m_limit;
            m_lbNowLv.text = nowLevel + "/" + m_limit;
            m_lbPrevAttack.text = prevAttack.ToString();
            m_lbNowAttack.text = nowAttack.ToString();
            m_lbPrevHp.text = prevHp.ToString();
            m_lbNowHp.text = nowHp.ToString();
            portrait_effect_texture.mainTexture = tex;
            m_texIntensifyRoleBG.mainTexture = tex;
            m_objEvoResult.SetActive(false);
            // Resetting before playing makes a reused panel start its tweens from their first
            // frame; DontRequireReceiver lets children without the handler pass silently.
            m_objIntensifyResult.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
            m_objIntensifyResult.BroadcastMessage("PlayTweenGroup", 0, SendMessageOptions.DontRequireReceiver);
            // EventDelegate.Set replaces the button's handler list, so a binding left by
            // InitBothIntensify is dropped here.
            EventDelegate.Set(m_btnIntensify.onClick, IntensifyHide);
        }
        else if (resultMode == ResultMode.kEvolution)
        {
            m_objEvoResult.SetActive(true);
            m_lbPrevEvo.text = "+" + prevLevel;
            m_lbNowEvo.text = "+" + nowLevel;
            m_lbPrevEvoAttack.text = prevAttack.ToString();
            m_lbNowEvoAttack.text = nowAttack.ToString();
            m_lbPrevEvoHp.text = prevHp.ToString();
            m_lbNowEvoHp.text = nowHp.ToString();
            m_texEvoRole.mainTexture = tex;
            m_texEvoRoleBG.mainTexture = tex;
            m_texEvoRoleLight.mainTexture = tex;
            m_objIntensifyResult.SetActive(false);
            m_limit = 0;
            m_objEvoResult.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
            m_objEvoResult.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
            EventDelegate.Set(m_btnEvolution.onClick, EvolutionHide);
        }
    }

    public void InitBothIntensify(int prevLevel, int nowLevel, int prevAttack, int nowAttack, int prevHp, int nowHp, Texture tex, int limit, int prevEvo, int nowEvo, int nowEvoAttack, int nowEvoHp)
    {
        m_limit = limit;
        m_objIntensifyResult.SetActive(true);
        m_objEvoResult.SetActive(false);
        m_lbPrevLv.text = prevLevel + "/" + m_limit;
        m_lbNowLv.text = nowLevel + "/" + m_limit;
        m_lbPrevAttack.text = prevAttack.ToString();
        m_lbNowAttack.text = nowAttack.ToString();
        m_lbPrevHp.text = prevHp.ToString();
        m_lbNowHp.text = nowHp.ToString();
        portrait_effect_texture.mainTexture = tex;
        m_texIntensifyRoleBG.mainTexture = tex;
        m_objIntensifyResult.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        m_objIntensifyResult.BroadcastMessage("PlayTweenGroup", 0, SendMessageOptions.DontRequireReceiver);
        // The first click plays the transition to the evolution view instead of closing the panel.
        EventDelegate.Set(m_btnIntensify.onClick, BothIntensifyTouch);
        m_lbExcessPrevEvo.text = "+" + prevEvo;
        m_lbExcessNowEvo.text = "+" + nowEvo;
        // The excess "previous" attack and HP are copied from the intensify "now" labels, so the
        // second comparison starts where the level-up ended.
        m_lbExcessPrevAttack.text = m_lbNowAttack.text;
        m_lbExcessNowAttack.text = nowEvoAttack.ToString();
        m_lbExcessPrevHp.text = m_lbNowHp.text;
        m_lbExcessNowHp.text = nowEvoHp.ToString();
    }

    public void Hide()
    {
        base.gameObject.SetActive(false);
    }

    public void IntensifyHide()
    {
        m_objIntensifyResult.SetActive(false);
        base.gameObject.SetActive(false);
    }

    public void EvolutionHide()
    {
        m_objEvoResult.SetActive(false);
        base.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shows the transition object and plays tween group 1. The button still calls this method
    /// until the delayed rebind, so clicks in those two seconds run it again and schedule another
    /// Invoke.
    /// </summary>
    public void BothIntensifyTouch()
    {
        m_objIntensifyToEvolution.gameObject.SetActive(true);
        m_objIntensifyResult.BroadcastMessage("PlayTweenGroup", 1, SendMessageOptions.DontRequireReceiver);
        // Invoke looks the method up by its string name, so renaming delaySetDelrgate requires
        // changing this string too.
        Invoke("delaySetDelrgate", 2f);
    }

    /// <summary>
    /// Unlike Init, this restarts and plays forward every tween under the whole panel.
    /// </summary>
    public void Visable()
    {
        base.gameObject.SetActive(true);
        base.gameObject.BroadcastMessage("ResetToBeginning", SendMessageOptions.DontRequireReceiver);
        base.gameObject.BroadcastMessage("PlayForward", SendMessageOptions.DontRequireReceiver);
    }

    /// <summary>
    /// After this runs, the next click hides the intensify group and the panel.
    /// </summary>
    public void delaySetDelrgate()
    {
        EventDelegate.Set(m_btnIntensify.onClick, IntensifyHide);
    }
}
