/*
 * Runs the seven-day login gift screen of the fate encounter. Init reads login_bonus, where the
 * top byte minus one gives today's day index and the low seven bits mark claimed days. It then
 * picks the selected card, sets the day stamps, buttons and gift sprites, and loads reward
 * textures, finishing in TextureLoaded. Gift sends packet 0x154 for an unclaimed day, and its
 * reply plays an Invoke chain of SignDay, Talk and GetBonus one second apart that ends in
 * BonusEnd. Change asks for payment through ConsumeTipGold and sends 0x155, after which the parent
 * controller reselects.
 */
using UnityEngine;

using Database;
using Treasure = Database.Treasure;
using game.net;
using game.net.data.CtoS;
using game.net.data.StoC;



public class FateEncounterBonus_ctrl : Base_ctrl
{
    public FateEncounter_ctrl parent_ctrl;

    public UISprite sprGift1;
    public UISprite sprGift2;
    public TweenResetPlay trpAction;
    public UILabel lblTalk;
    public TweenResetPlay trpTalk;

    public GameObject objChangeFate;
    public GameObject objSend;
    public GameObject objSended;
    public GameObject objGiftGot;

    public GameObject objGiftNormal;
    public GameObject objGiftCard;
    public FateEncounterReward_ctrl reward_ctrl;

    public GameObject objView;

    private FateEncounter data;
    private FateEncounterSelectCard_ctrl card_ctrl;

    public FateEncounterSelectCard_ctrl[] cards_ctrl = new FateEncounterSelectCard_ctrl[10];

    public FateEncounterReward_ctrl[] rewards_view_ctrl = new FateEncounterReward_ctrl[7];
    
    private int bonus_day = 6;
    public UITweener[] tweenDays = new UITweener[7];


    private LeanList<Database.Treasure> bonuses = new LeanList<Treasure>();

    public void Init(BaseUI ui)
    {
        baseui = ui;

        data = Global.character_.fate_encounter;
        // For example, login_bonus 0x0300000B has top byte 3, so bonus_day is 2. Bit 2 of 0x0B is
        // clear, so today is still unclaimed.
        bonus_day = (int)((Global.character_.fate_encounter.login_bonus & 0xFF000000) >> 24) - 1;

        // fate_encounter_id is 1-based and indexes the ten cards_ctrl entries.
        card_ctrl = cards_ctrl[data.fate_encounter_id - 1];
        card_ctrl.Init(baseui);

        // Days before today are shown as stamped without playing their tween.
        for (int i = 0; i < bonus_day; ++i)
        {
            tweenDays[i].gameObject.SetActive(true);
            tweenDays[i].enabled = (false);
        }
        // Day index 6, the last of the seven, shows the card gift instead of the normal one.
        if (bonus_day < 6)
        {
            objGiftNormal.SetActive(true);
            objGiftCard.SetActive(false);
        }
        else
        {
            objGiftNormal.SetActive(false);
            objGiftCard.SetActive(true);
        }

        if ((Global.character_.fate_encounter.login_bonus & (((uint)0x00000001) << bonus_day)) != 0)
        {
            tweenDays[bonus_day].gameObject.SetActive(true);
            tweenDays[bonus_day].enabled = (false);
            objSend.SetActive(false);
            objSended.SetActive(true);
            objGiftGot.SetActive(true);
            trpTalk.gameObject.SetActive(true);
        }
        else
        {
            objSend.SetActive(true);
            objSended.SetActive(false);
            objGiftGot.SetActive(false);
            trpTalk.gameObject.SetActive(false);
        }

        // The change-fate button hides once all seven low bits are set, that is, once every day
        // has been claimed.
        if ((data.login_bonus & 127) == 127)
        {
            objChangeFate.SetActive(false);
        }
        else
        {
            objChangeFate.SetActive(true);
        }


        if (card_ctrl.card.template.sex == 1)
        {
            sprGift2.spriteName = sprGift1.spriteName = "icon1";
        }
        else
        {
            sprGift2.spriteName = sprGift1.spriteName = "icon2";
        }

        // Every card is deselected here; TextureLoaded selects the chosen card after its assets
        // arrive.
        for (int i = 0; i < cards_ctrl.Length; ++i)
        {
            cards_ctrl[i].Select(false, baseui);
        }

        lblTalk.text = card_ctrl.data.text;

        reward_ctrl.Init(baseui, bonus_day, card_ctrl.card);
        // Asset names from the current reward and all seven preview rewards go into one list, and
        // SubLoading gets TextureLoaded as its callback.
        LeanList<string> assetList = new LeanList<string>();
        reward_ctrl.getAssetList(assetList);
        for (int i = 0; i < 7; ++i)
        {
            rewards_view_ctrl[i].Init(baseui, i, card_ctrl.card);
            rewards_view_ctrl[i].getAssetList(assetList);
        }
        UIManager.getUI<GameEventUI>().SubLoading(assetList, TextureLoaded);

        objView.SetActive(false);
        Visible();
    }

    private void TextureLoaded()
    {
        card_ctrl.Init(baseui);
        card_ctrl.Select(true, baseui);

        reward_ctrl.TextureLoaded();

        for (int i = 0; i < 7; ++i)
        {
            rewards_view_ctrl[i].TextureLoaded();
        }
    }

    public void Change()
    {
        BaseUI.ConsumeTipGold("fate_encounter", 0, ChangeEnd, 512, null, Global.getText(520));
    }
    private void ChangeEnd(bool bOK, byte consumeType, int consumeParam0, int consumeCount, object arg)
    {
        if (bOK)
        {
            CSFateEncounterChange_0x155 pktObj = new CSFateEncounterChange_0x155();
            pktObj.consume = new game.net.data.CtoS.Consume();
            pktObj.consume.type = consumeType;
            pktObj.consume.param0 = consumeParam0;
            pktObj.consume.count = consumeCount;

            Global.m_client.Send<CSFateEncounterChange_0x155>(0x155, pktObj, sc_fateencounter_change_0x155);
        }
    }

    public void View()
    {
        UIManager.getUI<CardUI>().MyLoading(card_ctrl.card);
    }

    public void Gift()
    {
        // A bonus_day above 6 would index past tweenDays and the seven day flags, so nothing is
        // sent.
        if (bonus_day > 6)
            return;

        if ((Global.character_.fate_encounter.login_bonus & (((uint)0x00000001) << bonus_day)) == 0)
        {
            CSFateEncounterBonus_0x154 pktObj = new CSFateEncounterBonus_0x154();
            pktObj.day = (uint)bonus_day;

            Global.m_client.Send<CSFateEncounterBonus_0x154>(0x154, pktObj, sc_fateencounter_bonus_0x154);
        }
    }

    public void GiftView()
    {
        objView.SetActive(true);
    }
    public void CloseGiftView()
    {
        objView.SetActive(false);
    }

    private void sc_fateencounter_change_0x155(object pktObj, object arg)
    {
        if (pktObj == null)return;
        
        SCFateEncounterChange_0x155 p = pktObj as SCFateEncounterChange_0x155;
        
        if (p.result == 1)
        {
            parent_ctrl.SelectCtrl();
        }
        else
        {
            BaseUI.HandlePacketError(p.result);
        }
    }

    private void sc_fateencounter_bonus_0x154(object pktObj, object arg)
    {
        if (pktObj == null)return;
        
        SCFateEncounterBonus_0x154 p = pktObj as SCFateEncounterBonus_0x154;
        
        if (p.result == 1)
        {
            // bonuses is kept in a field because GetBonus reads it about two seconds later.
            bonuses.Clear();
            for (int i = 0; i < p.bonuses.bonuses.Count; ++i)
            {
                Treasure t = new Treasure(p.bonuses.bonuses[i]);
                bonuses.Add(t);
            }

            trpAction.gameObject.SetActive(true);
            trpAction.Init();
            trpAction.ResetAndPlayForward();

            // The 3-second cover spans the chain: SignDay runs at one second, Talk at two and
            // GetBonus at three. Invoke finds these methods by name, so renaming them breaks the
            // chain.
            BaseUI.EnableCover(3f);
            Invoke("SignDay", 1f);
        }
        else
        {
            BaseUI.HandlePacketError(p.result);
        }
    }

    private void SignDay()
    {
        tweenDays[bonus_day].gameObject.SetActive(true);
        tweenDays[bonus_day].PlayForward();

        Invoke("Talk", 1f);
    }

    private void Talk()
    {
        trpTalk.gameObject.SetActive(true);
        trpTalk.Init();
        trpTalk.ResetAndPlayForward();

        Invoke("GetBonus", 1f);
    }

    private void GetBonus()
    {
        // BonusEnd runs after the reward window, so the buttons switch to the claimed state only
        // then.
        UIManager.getUI<GetBonusUI>().MyLoading(bonuses, false, BonusEnd);
    }

    private void BonusEnd()
    {
        objSend.SetActive(false);
        objSended.SetActive(true);

        objGiftGot.SetActive(true);

        // Hides the change button if every day is now flagged as claimed.
        if ((data.login_bonus & 127) == 127)
        {
            objChangeFate.SetActive(false);
        }
    }
}
