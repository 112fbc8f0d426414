/*
 * A shop tab title button. init records which shop type and event id it stands for, and realInit
 * draws its icon and text sprites, or a loaded texture for most event shops, then decides whether
 * it is locked. A click runs switchShop, which forwards the stored type and id through a static
 * delegate shared by every title. Whichever setSwitchShopDel call ran last receives all clicks.
 */
using UnityEngine;

public class ShopSeleteTitle_Ctrl : MonoBehaviour 
{
	public ShardShopUI m_shardShopUI = null;
	public  ShardShopUI.ShopBuyType m_shopBuyType;
    public  uint m_eventId;
	public Color m_ashyColor;
	public Collider m_collider = null;
	public UISprite m_sprLocked = null;
	public UISprite m_sprSelected = null;
    public  UnityEngine.GameObject m_objEventShop;
    public UITexture m_texTitle;
	public UILabel m_lbRestTime = null;

	public delegate void delSwitchShop(ShardShopUI.ShopBuyType shopBuyType,uint eventId);
	/// <summary>
	/// Static, so one callback serves every title instance.
	/// </summary>
	public static delSwitchShop delegateSwitchShop = null;


	public UnityEngine.GameObject m_objShardShop = null;
	public UISprite m_sprIcon = null;
	public UISprite m_sprZi = null;

	public void init(ShardShopUI _shardShopUI,ShardShopUI.ShopBuyType _shopBuyType,uint _eventId = 0)
	{
		m_shardShopUI = _shardShopUI;
		m_shopBuyType = _shopBuyType;
        m_eventId = _eventId;
		realInit();
	}



	/// <summary>
	/// Only the false branch greys the icons and disables the collider. The true branch just hides
	/// the lock and relies on realInit's earlier reset.
	/// </summary>
	public void UnlockTitle(bool bUnlocked)
	{
		if (bUnlocked)
		{
			m_sprLocked.gameObject.SetActive(false);
		}
		else
		{
			m_sprLocked.gameObject.SetActive(true);

			m_sprIcon.color = m_ashyColor;
			m_sprZi.color = m_ashyColor;

			m_collider.enabled = false;
		}
	}

	/// <summary>
	/// Resets to the unlocked look before the type branch: sprite object shown, white colours,
	/// collider on. This reset is what undoes an earlier greyed state, since UnlockTitle(true) only
	/// hides the lock sprite.
	/// </summary>
	public void realInit()
	{
		m_objShardShop.SetActive(true);
        m_objEventShop.SetActive(false);

        m_sprIcon.color = Color.white;
		m_sprZi.color = Color.white;
		
		m_collider.enabled = true;

        if (m_shopBuyType == ShardShopUI.ShopBuyType.kCardShard)
		{
			m_sprLocked.gameObject.SetActive(false);

			m_sprIcon.spriteName = "shop_icon1";
			m_sprZi.spriteName = "shop_zi1";
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kTournament)
		{
            m_sprLocked.gameObject.SetActive(false);

            m_sprIcon.spriteName = "shop_icon4";
			m_sprZi.spriteName = "shop_zi3";
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kJJC)
		{
			// Unlocks only when the arena system is open for the character and the global
			// arena_open flag is set. kContest and kDuel use the same test.
			bool bUnlocked = (Global.character_.checkSystem("arena") && Global.arena_open);

			m_sprIcon.spriteName = "shop_icon2";
			m_sprZi.spriteName = "shop_zi2";

			UnlockTitle(bUnlocked);
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kFashion)
		{
			// Shows the lock sprite when there are no fashion items, but the title stays white and
			// clickable.
			m_sprLocked.gameObject.SetActive(Global.fashion_shop_items.Count <= 0);

			m_sprIcon.spriteName = "shop_icon3";
			m_sprZi.spriteName = "shop_zi4";
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kEvent)
		{
            // Two fixed event ids use sprite art and unlock at character level 7 or higher. Any
            // other id switches to the event shop object and its loaded icon texture.
            if (m_eventId == 1000000)
            {
                m_sprIcon.spriteName = "shop_icon8";
                m_sprZi.spriteName = "shop_zi8";
                UnlockTitle(Global.character_.level >= 7);
            }
            else if (m_eventId == 1000001)
            {
                m_sprIcon.spriteName = "shop_icon9";
                m_sprZi.spriteName = "shop_zi9";
                UnlockTitle(Global.character_.level >= 7);
            }
            else
            {
                m_objShardShop.SetActive(false);
                m_objEventShop.SetActive(true);

                m_sprLocked.gameObject.SetActive(false);
                Database.EventShop shop = Global.event_shops[m_eventId];
                if (shop != null)
                {
                    m_texTitle.mainTexture =  m_shardShopUI.LoadTexture(shop.m_icon);
              
                }
            }
			
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kRecycleCoin)
		{
            m_sprLocked.gameObject.SetActive(false);

            m_sprIcon.spriteName = "shop_icon5";
			m_sprZi.spriteName = "shop_zi5";
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kContest)
		{
			bool bUnlocked = (Global.character_.checkSystem("arena") && Global.arena_open);

			m_sprIcon.spriteName = "shop_icon6";
			m_sprZi.spriteName = "shop_zi6";


			UnlockTitle(bUnlocked);
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kGold)
		{
            m_sprLocked.gameObject.SetActive(false);

            m_sprIcon.spriteName = "shop_icon7";
			m_sprZi.spriteName = "shop_zi7";
		}
		else if (m_shopBuyType == ShardShopUI.ShopBuyType.kDuel)
		{
            m_sprLocked.gameObject.SetActive(false);

            m_sprIcon.spriteName = "shop_icon10";
            m_sprZi.spriteName = "shop_zi10";

            UnlockTitle(Global.character_.checkSystem("arena") && Global.arena_open);
        }
	}




	public void setSwitchShopDel(delSwitchShop func)
	{
		delegateSwitchShop = func;
	}

	public void switchShop()
	{
		if (delegateSwitchShop != null)
		{
            delegateSwitchShop( m_shopBuyType ,m_eventId);
		}
	}
}
