/*
 * A detail panel for one treasure, showing its icon, name, held count, description and unit price.
 * Both Init and UpdateMyself leave only the use-only button visible. Selling goes through a static
 * delegate that receives the treasure and its icon texture.
 */
using UnityEngine;

public class SelectItemPackage_Ctrl : MonoBehaviour
{
    public Database.Treasure treasure = null;
    public UITexture m_texIcon;
    public UILabel m_lbName;
    public UILabel m_lbCount;
    public UILabel m_lbTotalCount;
    public UILabel m_lbDesc;
    public UILabel m_lbUnitPrice;
    public GameObject m_objUseButton;
    public GameObject m_objSellButton;
    public GameObject m_objJustUseButton;
    public UISprite m_sprTreasure;

    public delegate void delSell(Database.Treasure _treasure, Texture tex_icon);
    public static delSell delegateSell = null;

    public void Init(Database.Treasure _treasure, Texture tex_icon)
    {
        // A null treasure leaves the earlier treasure and labels in place; only the button state
        // below is applied.
        if (_treasure != null)
        {
            treasure = _treasure;
            m_texIcon.mainTexture = tex_icon;
            m_lbName.text = treasure.m_name;
            m_lbCount.text = treasure.param1.ToString();
            m_lbTotalCount.text = m_lbCount.text;
            m_lbDesc.text = treasure.text;
            m_lbUnitPrice.text = treasure.m_unitPrice.ToString();
        }

        // Shows only the use-only button. m_objUseButton and m_objSellButton are hidden.
        m_objJustUseButton.SetActive(true);
        m_objUseButton.SetActive(false);
        m_objSellButton.SetActive(false);
    }

    public void UpdateMyself()
    {
        if (treasure != null)
        {
            // The counts are re-read from the same treasure object, so a changed param1 shows
            // without a new Init.
            m_lbCount.text = treasure.param1.ToString();
            m_lbTotalCount.text = m_lbCount.text;
        }
        m_objJustUseButton.SetActive(true);
        m_objUseButton.SetActive(false);
        m_objSellButton.SetActive(false);
    }

    public void UseItem()
    {
         
    }
   
    public void SellItem()
    {
        // Nothing happens until a delegate is registered; SetSellDelegate ignores null, so a
        // registered handler stays set.
        if (delegateSell != null)
            delegateSell.Invoke(treasure, m_texIcon.mainTexture);
    }
    
    #region delegate

    public static void SetSellDelegate(delSell func)
    {
        if (func != null)
            delegateSell = func;
    }

    #endregion
}
