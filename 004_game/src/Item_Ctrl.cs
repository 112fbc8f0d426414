/*
 * One slot in the item grid, shown either as a treasure with its icon and count or as an empty
 * placeholder. Clicks go through a single static delegate shared by every slot.
 */
using UnityEngine;

public class Item_Ctrl : MonoBehaviour
{
	public UILabel m_lbCount;
    public UITexture m_texIcon;
    public GameObject m_objHaveTreasure;
    public GameObject m_objNoTreasure;
    public Collider m_collider;

    public delegate void delItemOnClick(ulong key, Texture tex);
    /// <summary>
    /// This field is static, so the most recent SetOnClickDelegate call sets the handler for every
    /// slot.
    /// </summary>
    public static delItemOnClick delegateOnClick = null;

    public Database.Treasure treasure = null;

    public void Init(Database.Treasure _treasure, BaseUI ui)
    {
        treasure = _treasure;
        m_objHaveTreasure.SetActive(true);
        m_objNoTreasure.SetActive(false);
        m_texIcon.mainTexture = ui.LoadTexture(treasure.m_icon);
        m_lbCount.text = treasure.param1.ToString();
		m_collider.enabled = true;
        name = "A" + name;
    }

    public void InitNoTreasure()
    {
        treasure = null;
        m_objHaveTreasure.SetActive(false);
        m_objNoTreasure.SetActive(true);
        // Disabling the collider keeps empty slots from receiving clicks.
        m_collider.enabled = false;
        name = "B" + name;
    }

    public void UpdateMyself()
    {
        if (treasure != null)
        {
            m_lbCount.text = treasure.param1.ToString();
        }
    }

    public static void SetOnClickDelegate(delItemOnClick func)
    {
        delegateOnClick = func;
    }

    public void OnClick()
    {
        // Both checks are needed: empty slots have a null treasure, and no handler may be
        // registered yet.
        if(delegateOnClick != null && treasure != null)
            delegateOnClick.Invoke(treasure.m_key, m_texIcon.mainTexture);
    }
}
