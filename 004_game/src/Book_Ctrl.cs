/*
 * A book button that stores a campaign category and, when clicked, passes that category's id to a
 * single static callback registered through setDel.
 */
using UnityEngine;

public class Book_Ctrl : MonoBehaviour
{
    public UISprite m_sprBookType;
    public UISprite m_sprBookCover;
    public UIButton m_btnBookCover;

    public Database.CampaignCategory category;


    public delegate void delOpenBook(byte id);

    static delOpenBook delegateBook = null;

    void Start()
    {
    }

    void Update()
    {
    }

    public static void setDel(delOpenBook fun)
    {
        delegateBook = fun;
    }

    public void OnClick()
    {
        delegateBook(this.category.id);
    }

}
