/*
 * Queues the glance UI bundles and the icon of each card whose template type is 1, 2, 4, 7 or 9,
 * then shows the loading screen. getFaceTexture serves icons only for those same types; Show,
 * loadRoleCardPlane and GotoMain have empty bodies.
 */
using UnityEngine;
using Database;
using System.Collections.Generic;

public class GetCardGlanceUI : BaseUI
{
    public GetCardGlance_Ctrl m_getCardGlanceCtrl;
    public List<Card> cardList = new List<Card>();

    public GetCardGlanceUI()
    {
    }

    public void MyLoading(List<Card> dList)
    {
        // Clear empties the list object held before the field is repointed to dList, so a list
        // passed by an earlier call is emptied as well.
        cardList.Clear();
        cardList = dList;
        Reloading();
    }

    public override void Reloading()
    {
        BaseAsset.lds.Visible_sub(true);
        AddAsset("ui/getcardglanceui");
        AddAsset("ui/rolecardplane");
        AddAsset("ui/selectbox");
        RoleSelectPool.Instance.Reset();
        // Cards of other template types get no icon queued, matching the types getFaceTexture
        // accepts.
        for (int i = 0; i < cardList.Count; ++i)
        {
            if (cardList[i].template.type == 1)
            {
                AddAsset(cardList[i].icon, false);
            }
            else if (cardList[i].template.type == 2)
            {
                AddAsset(cardList[i].icon, false);
            }
            else if (cardList[i].template.type == 4)
            {
                AddAsset(cardList[i].icon, false);
            }
            else if (cardList[i].template.type == 9)
            {
                AddAsset(cardList[i].icon, false);
            }
            else if (cardList[i].template.type == 7)
            {
                AddAsset(cardList[i].icon, false);
            }
        }
        VisibleLoadScreenAndLoading();
    }

    protected override void Show()
    {
    }

    public Texture getFaceTexture(Card card)
    {
        if (card.template.type == 1)
            return LoadTexture(card.icon);
        else if (card.template.type == 2 || card.template.type == 4)
            return LoadTexture(card.icon);
        else if (card.template.type == 9)
            return LoadTexture(card.icon);
        else if (card.template.type == 7)
            return LoadTexture(card.icon);
        // Any template type outside 1, 2, 4, 7 and 9 has no face texture.
        return null;
    }

    public void loadRoleCardPlane(Card card, int index)
    {
     
    }

    public void GotoMain()
    {
    }
}
