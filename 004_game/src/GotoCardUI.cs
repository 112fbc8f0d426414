/*
 * On click, builds a card from the template id and opens it in CardUI; an id of zero does nothing.
 */
using UnityEngine;

public class GotoCardUI : MonoBehaviour {
    public int idtemplate;
    public void OnClick()
    {
        if (idtemplate == 0)
        {
            return;
        }
        Database.Card card = new Database.Card((uint)idtemplate);
        UIManager.getUI<CardUI>().MyLoading(card);
    }
}
