/*
 * Drives one city node on the campaign map. `Init` binds the owning `MapUI` and calls
 * `InitHimself`. That method finds the `Database.City` whose template id equals `m_idCity` and
 * derives from its status, prev_status and quests the node's visibility, name bar width, colours,
 * icon sprite, chest and "next" marker. `Update` detects a status rise above 2 that prev_status
 * has not caught up with, flags the unlock animation, notifies the static unlock delegate and
 * copies status into prev_status. `playUnlockAnim` later plays the animation and re-runs
 * `InitHimself`. `EnterCity` walks a found path to choose where the role moves. The static
 * `dragDel` and `delegateWhichCityUnlock` are shared by every city node.
 */
using Database;
using UnityEngine;

[AddComponentMenu("Ctrl/CampaignCity")]
public class CampaignCity_ctrl : Base_ctrl
{
    public delegate void delDrag(Vector2 delta);
    /// <summary>
    /// Shared by every city node; `OnDrag` invokes it directly, so it must be set through `setDel`
    /// before a drag arrives.
    /// </summary>
    static public delDrag dragDel = null;

    public Database.City city = null;
    public MapUI parentUI;

    public UISprite m_sprNameBar;
    public UILabel m_sprCityName;
    public UISprite m_sprRedTip;
    public UITexture m_texIcon;
    public UISprite m_sprIcon;
    public UISprite m_sprChest;
    /// <summary>
    /// Compared against template city ids in `InitHimself` to pick which city this node shows.
    /// </summary>
    public int m_idCity = 0;
    public GameObject m_objCityAnimation;

    public GameObject m_objNext;
    /// <summary>
    /// Captured once from the marker's starting local position, so `makeNextPosition` always
    /// offsets from that base and repeated calls do not accumulate.
    /// </summary>
    private Vector3 next_pos = Vector3.zero;

    /// <summary>
    /// Set by `Update` when an unlock is detected and read by `playUnlockAnim`.
    /// </summary>
    public bool m_isPlayUnlockAnim = false;
	//a tellMeWhichCity delegate for actor , that call the event centerOnChild
	public delegate void tellMeWhichCityUnlock(CampaignCity_ctrl myself);
    public static tellMeWhichCityUnlock delegateWhichCityUnlock;

    public byte m_cityTempStatus = 0;

    private SpecialSound m_specialSound;

    public void Init(MapUI ui)
    {
        parentUI = ui;
        InitHimself();

        // The component is added only when missing; if one already exists, `m_specialSound` stays
        // null.
        if (gameObject.GetComponent<SpecialSound>() == null)
        {
            m_specialSound = gameObject.AddComponent<SpecialSound>();
        }
    }

    public void EnterCity()
    {
        if (city == null)
        {
            return;
        }

        // Debug mode skips the status and path checks and enters this city directly.
        if (MapUI.isdebug)
        {
            MapUI.campaign.loc_id = city.idcity;
            UIManager.getUI<MapUI>().EnterLocation();
            return;
        }

        // Cities with status below 3 cannot be entered.
        if (city.status < 3)
        {
            return;
        }

        Database.City dstCity = null;
        uint prev_loc = MapUI.campaign.prev_loc_id;
        if (MapUI.campaign.loc_id != city.idcity)
        {
            System.Collections.Generic.List<uint> avctPath = new System.Collections.Generic.List<uint>();
            // Walks the found path and keeps the furthest city reachable before the first one with
            // status below 3. `prev_loc` becomes the city stepped from, so the role may stop short
            // of the clicked city.
            if (MapUI.campaign.findPath(MapUI.campaign.loc_id, city.idcity, ref avctPath))
            {
                for (int idx = 0; idx < avctPath.Count; ++idx)
                {
                    Database.City nextCity = MapUI.campaign.getCity(avctPath[idx]);
                    if (nextCity.status < 3)
                    {
                        break;
                    }
                    if (dstCity != null)
                    {
                        prev_loc = dstCity.idcity;
                    }
                    dstCity = nextCity;
                    // A city with an unfinished quest halts the walk. At index 0 it halts only
                    // when a second step exists and that step is not `prev_loc_id`. Example: for
                    // path [A,B,C] with A holding a quest and `prev_loc_id` equal to B, the walk
                    // continues past A.
                    if ((nextCity.has_unfinished_quest) && (idx > 0 || ((idx == 0) && (avctPath.Count > 1) && (MapUI.campaign.prev_loc_id != avctPath[1]))))
                    {
                        break;
                    }
                }
            }
        }
        else
        {
            dstCity = city;
        }

        if (dstCity != null && dstCity.status >= 3)
        {
            MapUI.SetRoleLocation(dstCity.idcity, prev_loc);
        }
    }

    /// <summary>
    /// Raises the marker 70 units above its base while the role stands on this city; elsewhere it
    /// sits at the base.
    /// </summary>
    public void makeNextPosition()
    {
        if (m_objNext == null || !m_objNext.activeSelf)
        {
            return;
        }
        if (MapUI.campaign.loc_id == city.idcity)
        {
            Vector3 pos = next_pos;
            pos.y += 70;
            m_objNext.transform.localPosition = pos;
        }
        else
        {
            m_objNext.transform.localPosition = next_pos;
        }
    }

    public void InitHimself()
    {
        if (MapUI.campaign != null)
        {

            // If no template id matches, or the campaign is null, `city` keeps whatever value it
            // had.
            for (int i = 0; i < MapUI.campaign.template.m_citys.Count; i++)
            {
                _city city_tpl = MapUI.campaign.template.m_citys[i];
                if (city_tpl.id == m_idCity)
                {
                    city = Global.character_.GetCity(city_tpl.id);
                    break;
                }
            }
        }

        if (city != null)
        {

            // Status 1 hides the node outside debug mode.
            if (city.status == 1 && !MapUI.isdebug)
            {
                gameObject.SetActive(false);
            }
            else
            {
                gameObject.SetActive(true);
            }

            if (m_sprCityName != null)
            {
                m_sprCityName.text = city.template.name;
                //update nameBar width
                if (m_sprCityName.text.Length == 2)
                {
                    m_sprNameBar.SetDimensions(22, 70);
                }
                else if (m_sprCityName.text.Length == 3)
                {
                    m_sprNameBar.SetDimensions(22, 90);
                }
                else if (m_sprCityName.text.Length == 4)
                {
                    m_sprNameBar.SetDimensions(22, 110);
                }
                else if (m_sprCityName.text.Length == 5)
                {
                    m_sprNameBar.SetDimensions(22, 130);
                }


                // The prev_status branch that follows sets the name colour again, so within
                // `InitHimself` the prev_status rule decides the final name colour.
                UpdateQuestCount();

                if (city.prev_status <= 2 && !MapUI.isdebug)
                {
                    m_sprCityName.color = new Color(0.56f, 0.56f, 0.56f);
                    m_sprIcon.color = new Color(0.56f, 0.56f, 0.56f);
                }
                else
                {
                    m_sprCityName.color = new Color(255.0f / 255f, 255.0f / 255f, 208.0f / 255f);
                    m_sprIcon.color = new Color(255.0f / 255f, 255.0f / 255f, 255.0f / 255f);
                }

                //打开关卡进度
                if (city.template.type == 2)
                {
                    m_sprNameBar.gameObject.SetActive(false);
                    if (city.prev_status == 2 && !MapUI.isdebug)
                    {
                        m_sprIcon.spriteName = "ui_point5";
                    }
                    else if (city.prev_status > 2 || MapUI.isdebug)
                    {
                        m_sprIcon.spriteName = "ui_point1";
                    }
                }
                else
                {
                    m_sprNameBar.gameObject.SetActive(true);
                }
            }

            if (m_objNext != null)
            {
                m_objNext.SetActive(false);
            }

            if (!MapUI.isdebug)
            {
                // The first unfinished main quest shows this node's marker and registers it as
                // `Map_ctrl.objNext`; later quests are not checked.
                foreach (_quest quest in city.template.m_quests)
                {
                    if (city.isMainQuestUnFinish(quest) && city.prev_status > 2)
                    {
                        if (m_objNext != null)
                        {
                            m_objNext.SetActive(true);
                            Map_ctrl.objNext = m_objNext;
                            if (next_pos == Vector3.zero)
                            {
                                next_pos = m_objNext.transform.localPosition;
                            }
                            makeNextPosition();
                        }
                        break;
                    }
                }

                // After unlock, the chest is hidden first. Then the first unfinished quest of type
                // 5, 6 or 7 picks the icon, and only type 7 shows the chest. Quests of other types
                // let the loop continue.
                if (city.template.type == 2 && city.prev_status > 2)
                {
                    //初始化宝箱
                    if (m_sprChest != null)
                    {
                        m_sprChest.gameObject.SetActive(false);
                    }
                    foreach (_quest quest in city.template.m_quests)
                    {
                        if (city.isQuestUnFinish(quest))
                        {
                            if (quest.type == 5)
                            {
                                //精英战役
                                m_sprIcon.spriteName = "ui_point2";
                                break;
                            }
                            else if (quest.type == 6)
                            {
                                //boss战役
                                m_sprIcon.spriteName = "ui_point3";
                                break;
                            }
                            else if (quest.type == 7)
                            {
                                //活动战役
                                m_sprIcon.spriteName = "ui_point4";
                                if (m_sprChest != null)
                                {
                                    m_sprChest.gameObject.SetActive(true);
                                }
                                break;
                            }

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Shows the red tip only when `questCount` is above 0 and greys the name when it is 0; it
    /// returns early if `city` or the tip is missing.
    /// </summary>
    void UpdateQuestCount()
    {
        if (city == null || m_sprRedTip == null)
        {
            return;
        }

        int questCount = city.questCount;

        if (m_sprRedTip != null)
        {
            m_sprRedTip.gameObject.SetActive(questCount > 0);
        }

        //set color
        if (questCount == 0)
        {
            m_sprCityName.color = new Color(0.56f, 0.56f, 0.56f);
        }
        else
        {
            m_sprCityName.color = new Color(255.0f / 255f, 255.0f / 255f, 208.0f / 255f);
        }
    }

    /// <summary>
    /// Work happens only on ticks where `CheckRefresh` passes.
    /// </summary>
    protected override void Update()
    {
        if (!CheckRefresh())
        {
            return;
        }

        if (city != null)
        {
            // Copying status into prev_status below makes this fire once per change rather than on
            // every refresh.
            if (city.prev_status != city.status && city.status > 2)
            {
                m_isPlayUnlockAnim = true;

				if(delegateWhichCityUnlock != null)
				{
					delegateWhichCityUnlock(this);
				}

                city.prev_status = city.status;
            }
        }

    }

    public void OnDrag(Vector2 delta)
    {
        dragDel(delta);

        return;
    }

	static public void setDel(delDrag func){
		dragDel = func;
	}

    /// <summary>
    /// Non-type-2 cities load the open animation on first use and schedule `InitHimself` at 2.8s.
    /// Every city also schedules it at 0.5s, so non-type-2 nodes re-initialise twice.
    /// </summary>
    public void playUnlockAnim()
    {
        if (m_isPlayUnlockAnim)
        {
            if (city.template.type != 2)
            {
                //street
                if (m_objCityAnimation == null)
                {
                    m_objCityAnimation = parentUI.LoadCityOpen(gameObject);
                }
                m_objCityAnimation.SetActive(true);
                Logger.Log("playUnlockAnim", true);
                Invoke("InitHimself", 2.8f);
            }
            Invoke("InitHimself", 0.5f);
        }
        UpdateQuestCount();
    }

	//a tellMeWhichCity delegate for actor , that call the event centerOnChild
	static public void setDel(tellMeWhichCityUnlock func){
		delegateWhichCityUnlock = func;
	}

    public void UnlockAnimOnFinish()
    {
        InitHimself();
    }
}
