/*
 * Opens the right view for a treasure: the card view for type 8 cards whose template is type 1 and
 * for type 63 fashions, and the generic tooltip for everything else. The instance method lets an
 * object with a set data field open it without arguments.
 */
using UnityEngine;

public class TooltipOpen:MonoBehaviour
{
    public Database.Treasure data = null;
    public void OpenTooltip()
    {
        OpenTooltip(data);
    }

    /// <summary>
    /// Does nothing for null data.
    /// </summary>
    public static void OpenTooltip(Database.Treasure data)
    {
        if (data == null)
            return;
        if(data.type == 8)
        {
            // 卡牌
            Database.Card card = new Database.Card((uint)data.param0);
            if(card.template.type == 1)
            {
                UIManager.getUI<CardUI>().MyLoading(card);
            }
            else
            {
                UIManager.getUI<TooltipUI>().MyLoading(data, null, false);
            }
        }
        else if(data.type == 63)
        {
            // 卡牌时装
            Database._card_fashion fashion_temp = global::Global.getTemplate("card_fashion", (uint)data.param0) as Database._card_fashion;
            // Builds a temporary card for the fashion's card template and marks the fashion
            // unlocked. Its fashion specs are only the owned and used specs that are non-zero. If
            // the fashion template is missing, no view opens.
            if(fashion_temp != null)
            {
                Database.Card card = new Database.Card(fashion_temp.idcard_template);
                card.card_fashion = new Database.CardFashion(fashion_temp);
                card.card_fashion.unlocked = true;

                card.specs = new Database.CardSpecs();	
                card.specs.fashion_specs = new System.Collections.Generic.List<uint>();
                if(fashion_temp.spec_own != 0)
                {
                    card.specs.fashion_specs.Add(fashion_temp.spec_own);
                }
                if(fashion_temp.spec_use!=0)
                {
                    card.specs.fashion_specs.Add(fashion_temp.spec_use);
                }
                card._make_fashion(fashion_temp);
                UIManager.getUI<CardUI>().MyLoadingCardFashion(card);

            }
        }
        else
        {
            UIManager.getUI<TooltipUI>().MyLoading(data, null, false);
        }
    }
}
