/*
 * A clickable building in the capital scene. On Start it asks MainUI to create a 2D title for the
 * building, takes the red-dot and lock sprites from that title's children, and shows a level lock
 * for arena, training and strategy. Update raycasts from capital_Camera: a press that lands on
 * this building's collider is recorded, and the matching release opens the building's UI when the
 * pointer moved less than 30 pixels. VisibleTitle and HideTitle toggle the title. UpdateRed
 * refreshes the red dot and clears locks from the character's current state.
 */
using UnityEngine;
using System;

/// <summary>
/// only tell gu to show ui
/// </summary>
public class CapitalBuilding_ctrl : BaseItem
{
    public string building_name;
    public GameObject objTitle;
    public UISprite sprTitle;
    public UISprite sprRed;
    public UISprite sprLock;
    public UILabel lblLock;

    /// <summary>
    /// Not serialized, so it must be assigned from code before any mouse press reaches Update,
    /// which dereferences it for the raycast.
    /// </summary>
    [System.NonSerialized]
    public Camera capital_Camera;

    /// <summary>
    /// Set by MouseDown only when the press started on this building and was not blocked; MouseUp
    /// opens UI only while it is true.
    /// </summary>
    bool
        bDown;
    /// <summary>
    /// Screen position at the press, compared with the release position to tell a tap from a drag.
    /// </summary>
    Vector3
        mouse_pos = Vector3.zero;

    protected override void Start()
    {
        base.Start();

        MainUI mainui = UIManager.getUI<MainUI>();
        // Without MainUI no title is created, so the sprite fields keep their inspector values;
        // the other methods null-check sprTitle, sprRed and sprLock before use.
        if (mainui == null)
            return;

        sprTitle = mainui.Create2DName(objTitle, building_name);

        // These lookups depend on the title prefab's child order: child 0 is the red dot, child 1
        // is the lock, and the lock's child 0 is its level label.
        sprRed = sprTitle.transform.GetChild(0).GetComponent<UISprite>();
        sprLock = sprTitle.transform.GetChild(1).GetComponent<UISprite>();
        lblLock = sprLock.transform.GetChild(0).GetComponent<UILabel>();

        // Locks are only switched on here; UpdateRed switches them off once the level threshold
        // (10, 5 or 35) is reached.
        if (building_name == "arena")
        {
            if (Global.character_.level < 10)
            {
                sprLock.gameObject.SetActive(true);
                lblLock.text = "10";
            }
        }
        else if (building_name == "training")
        {
            if (Global.character_.level < 5)
            {
                sprLock.gameObject.SetActive(true);
                lblLock.text = "5";
            }
        }
        else if (building_name == "strategy")
        {
            // The strategy building exists only when template 7 of campaign_category is found;
            // otherwise both the building and its title are hidden.
            if (Global.getTemplate("campaign_category", 7) == null)
            {
                this.gameObject.SetActive(false);
                sprTitle.gameObject.SetActive(false);
            }
            else
            {
                this.gameObject.SetActive(true);
                sprTitle.gameObject.SetActive(true);

                if (Global.character_.level < 35)
                {
                    sprLock.gameObject.SetActive(true);
                    lblLock.text = "35";
                }
            }
        }
    }
 
    public void VisibleTitle()
    {
        if (sprTitle != null)
        {
            // A strategy title whose template is missing is left alone, so it stays hidden.
            if (building_name != "strategy" || Global.getTemplate("campaign_category", 7) != null)
                sprTitle.gameObject.SetActive(true);
        }
    }

    public void HideTitle()
    {
        if (sprTitle != null)
        {
            if (building_name != "strategy" || Global.getTemplate("campaign_category", 7) != null)
                sprTitle.gameObject.SetActive(false);
        }
    }

    void UpdateRed()
    {
        if (sprRed != null)
        {
            // Hidden first, then re-shown only if the building's own condition holds; other
            // building names keep it hidden.
            sprRed.gameObject.SetActive(false);

            if (building_name == "training")
            {
                // Free slots plus finished trainings. For example, training_count 3 with 2
                // trainings, one at remain_time 0, gives 1 + 1 = 2, so the dot shows.
                int unfinished = Global.character_.training_count - Global.character_.trainings.Count;
                foreach (var item in Global.character_.trainings.Values)
                {
                    if (item.remain_time == 0)
                        ++unfinished;
                }
                if (unfinished > 0)
                    sprRed.gameObject.SetActive(true);
            }
            else if (building_name == "arena")
            {
                int unfinished = 0;
                if (Global.character_.TournamentRed)
                    ++unfinished;

                if (unfinished > 0)
                    sprRed.gameObject.SetActive(true);
            }
            else if (building_name == "collection")
            {
                if (Global.character_.is_collection_got)
                    sprRed.gameObject.SetActive(true);
            }
            else if (building_name == "strategy")
            { }
        }

        // Unlocking only: locks are cleared at the threshold and never re-shown here.
        if (sprLock != null)
        {
            if (building_name == "training")
            {
                if (Global.character_.level >= 5)
                {
                    if (sprLock.gameObject.activeSelf)
                        sprLock.gameObject.SetActive(false);
                }
            }
            else if (building_name == "arena")
            {
                if (Global.character_.level >= 10)
                {
                    if (sprLock.gameObject.activeSelf)
                        sprLock.gameObject.SetActive(false);
                }
            }
            else if (building_name == "strategy")
            {
                if (Global.character_.level >= 35)
                {
                    if (sprLock.gameObject.activeSelf)
                        sprLock.gameObject.SetActive(false);
                }
            }
        }
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0) && !bDown)
        {
            RaycastHit hitInfo;
            // The nearest hit must be this collider, so a building behind another one does not
            // react.
            if (Physics.Raycast(capital_Camera.ScreenPointToRay(Input.mousePosition), out hitInfo) &&
                hitInfo.collider == this.collider)
            {
                MouseDown();
            }
        }
        // The release counts wherever the pointer is, as long as a press was recorded.
        if (Input.GetMouseButtonUp(0) && bDown)
        {
            MouseUp();
        }
    }

    private void MouseDown()
    {
        if (Base_ctrl.bModal)
            return;

        // A press over an NGUI widget is ignored, so taps on UI drawn over the building don't open
        // it.
        if (UICamera.Raycast(Input.mousePosition))
            return;

        bDown = true;
        mouse_pos = Input.mousePosition;
    }

    private void MouseUp()
    {
        // Returning here skips resetting bDown, so the press stays pending until a release with no
        // modal open.
        if (Base_ctrl.bModal)
            return;

        if (bDown)
        {
            // The tap threshold is 30 pixels. A press at (100,100) released at (120,115) is 25
            // away and opens the UI; a release at (130,100) is 30 away and counts as a drag.
            if ((mouse_pos - Input.mousePosition).magnitude < 30f)
            {
                if (building_name == "campaign")
                {
                    UIManager.getUI<CheckPointImproveUI>().MyLoading();
                    Global.PlaySystemSound("main", "enter_collection");
                }
                else if (building_name == "training")
                {
                    if (Global.character_.level >= 5)
                        UIManager.getUI<TrainingUI>().MyLoading(TrainingUI.TrainingState.kTraining);
                    else
                        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(513u), null);
                }
                else if (building_name == "mysteryshop")
                {
                    UIManager.getUI<MysteryShopSelectUI>().MyLoading();
                }
                else if (building_name == "shardshop" || building_name == "shardshopreceptiondesk")
                {
                    UIManager.getUI<ShardShopUI>().MyLoading();
                }
                else if (building_name == "arena")
                {
                    if (Global.character_.level >= 10)
                        UIManager.getUI<ArenaSelectUI>().MyLoading();
                    else
                        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(514u), null);
                }
                else if (building_name == "collection")
                {
                    UIManager.getUI<CollectionUI>().MyLoading();
                    Global.PlaySystemSound("main", "enter_collection");
                }
                else if (building_name == "strategy")
                {
                    if (Global.character_.isStrategyAvailable())
                        UIManager.getUI<StrategyBookSelectUI>().MyLoading();
                    else
                        BaseUI.GetMessageBox().set(MessageBox_ctrl.InfoType.kInform, Global.getText(689u), null);
                }

                // Runs for every tap, including locked buildings and names with no branch;
                // campaign and collection also play "enter_collection" first.
                Global.PlaySystemSound("main", building_name);
            }
        }
        bDown = false;
    }
}
