/*
 * One selectable campaign book in the checkpoint panel. Init binds a category, sets its icon,
 * hides the selection ring and shows the new marker from have_new. It also locks activity-type
 * books until the character reaches level 7 and has the activity_quest system; UpdateMySelf
 * reapplies that lock rule later. A click through OnClickMyself passes the category id to two
 * static callbacks, first the highlight one and then the book-change one, and skips either one
 * when it is unset. have_new decides the new marker according to the category type.
 */
using UnityEngine;
using System.Collections.Generic;
using Database;
using game.net.data.CtoS;
using game.net.data.StoC;
using game.net;

public class SelectCheckPoint_Ctrl : MonoBehaviour
{
    public GameObject m_objNew;
    public UISprite m_sprIcon;
    public UISprite m_sprRing;
    public int m_addId;
    public Database._campaign_category category;

    public UISprite m_sprLock;
    public BoxCollider m_bcMyself;
    public UILabel m_lbLock;

    public delegate void delSelected(byte categoryID);

    static public delSelected delegateRP = null;
    static public delSelected deleChangeBook;

    static public void setOnClickDel(delSelected func)
    {
        delegateRP = func;
    }

    static public void SetChangeBook(delSelected func)
    {
        deleChangeBook = func;
    }

    public void Init(Database._campaign_category _category, int id)
    {

        category = _category;
        m_sprIcon.spriteName = category.content_tex;
        m_addId = id;

        m_sprRing.gameObject.SetActive(false);

        m_objNew.SetActive(this.have_new());

        // Activity and game-activity books are the only lockable ones; when locked, the collider
        // is disabled so the entry cannot be clicked, and the label shows formatted text built
        // with the required level.
        if (category.type == (int)eCampaign.Activities || category.type == (int)eCampaign.GameActivity)
        {
            if (Global.character_.level >= 7 && Global.character_.checkSystem("activity_quest"))
            {
                m_sprLock.gameObject.SetActive(false);
                m_bcMyself.enabled = true;
            }
            else
            {
                m_sprLock.gameObject.SetActive(true);
                m_lbLock.text = Global.formatText(680, "7");
                m_bcMyself.enabled = false;
            }
        }
        else
        {
            m_sprLock.gameObject.SetActive(false);
            m_bcMyself.enabled = true;
        }
    }

    public void UpdateMySelf()
    {
        if (category != null)
        {
            if (category.type == (int)eCampaign.Activities || category.type == (int)eCampaign.GameActivity)
            {
                if (Global.character_.level >= 7 && Global.character_.checkSystem("activity_quest"))
                {
                    m_sprLock.gameObject.SetActive(false);
                    m_bcMyself.enabled = true;

                    // Unlocking also resets the icon tint to white; the locked branch leaves the
                    // current tint as it is.
                    m_sprIcon.color = Color.white;
                }
                else
                {
                    m_sprLock.gameObject.SetActive(true);
                    m_lbLock.text = Global.formatText(680, "7");
                    m_bcMyself.enabled = false;


                }
            }
            else
            {
                m_sprLock.gameObject.SetActive(false);
                m_bcMyself.enabled = true;

                m_sprIcon.color = Color.white;
            }
        }

    }

    public void OnClick()
    {

    }

    public void OnClickMyself()
    {
        // Highlight runs before the book switch, the same order setViewInitState in
        // CheckPointImprove_Ctrl uses.
        if (delegateRP != null)
        {
            delegateRP(this.category.id);
        }

        if (deleChangeBook != null)
        {
            deleChangeBook(this.category.id);
        }
    }

    public bool have_new()
    {

        if (this.category != null)
        {

            Database._campaign_category cat = this.category;

            if (cat == null)
                return false;


            // Main and exercise books never show the new marker.
            if (cat.type == (int)eCampaign.Main)
            {

                return false;
            }



            if (cat.type == (int)eCampaign.Exercise)
            {
                return false;
            }


            // An activity book counts as new if any activity that is currently within its start
            // and end time and has quests also has its new flag set; the first such match returns
            // true.
            if (cat.type == (int)eCampaign.Activities)
            {
                foreach (KeyValuePair<uint, Database.Activity> kv in Global.activitys)
                {
                    Database.Activity temp = kv.Value;
                    if (temp.start_time > TimeUtil.Now || temp.end_time < TimeUtil.Now)
                    {
                        continue;
                    }

                    if (!temp.have_quest)
                    {
                        continue;
                    }
                    if (temp.have_new) return true;
                }

            }

            if (cat.type == (int)eCampaign.Character)
            {
                // Keeps one template per distinct card template id, so several cards of the same
                // role are checked only once.
                Dictionary<uint, _card_template> roles = new Dictionary<uint, _card_template>();
                foreach (KeyValuePair<uint, Card> cv in Global.character_.cards)
                {
                    if (roles.ContainsKey(cv.Value.idcard_template))
                    {

                        continue;
                    }
                    roles[cv.Value.idcard_template] = cv.Value.template;
                }
                foreach (KeyValuePair<uint, _card_template> kv in roles)
                {

                    Database.Quest q = Card.getRoleQuest(kv.Value);
                    int num = Card.getFinishQuestCount(kv.Value);
                    // A role counts as new when its role quest exists, is really unlocked and is
                    // flagged new.
                    if (q != null && q.real_unlocked == true && q.isnew)
                    {
                        return true;

                    }
                }
            }
        }
        // Reached for a null category, for any other type, or when no match was found.
        return false;
    }
}
