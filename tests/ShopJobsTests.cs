using System.Collections.Generic;
using System.Linq;
using game.net.data.StoC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The shop jobs (shops, charge and purchase, daily rewards, stamina) on the booted client
    /// against the game server stand-in, with the rows of DataGenerator.Shop.cs (charge 1: 60 gold; the gold mystery
    /// shop's items 1 and 2: a stamina potion for 10 gold each; potion 1: 50 ap; each sign-in day: 1000 money) and
    /// the card shard shop's of DataGenerator.Card.cs (cards 2 and 1).
    /// </summary>
    [Collection("client")]
    public class ShopJobsTests
    {
        readonly ClientFixture fixture;

        public ShopJobsTests(ClientFixture fixture)
        {
            this.fixture = fixture;
            fixture.ToMain();
        }

        // The charge screen's first charge, answered paid by the test's own call: the store's notice brings its gold.
        void BuyGold()
        {
            int gold = Global.character_.GOLD;
            fixture.Game.unpaid.Remove(0x14A);
            try
            {
                UIManager.getUI<ChargeUI>().cs_charge_prepare_0x14A(1, 1);
                fixture.RunUntil(() => Global.character_.GOLD == gold + 60);
            }
            finally
            {
                fixture.Game.unpaid.Add(0x14A);
            }
        }

        // A potion (the gold mystery shop's item, 10 gold) bought on the mystery shop picked on its picker (0x711, 0x713),
        // which the go of its achievement (condition 53, DataGenerator.Shop.cs) opens.
        void BuyPotion(uint item)
        {
            BuyGold();
            int potions = Global.character_.GetCharacterTreasure(58, 1).count;
            MysteryShopSelectUI select = UIManager.getUI<MysteryShopSelectUI>();
            MysteryShopUI ui = UIManager.getUI<MysteryShopUI>();
            AchievementImproveUI achievements = UIManager.getUI<AchievementImproveUI>();
            UIManager.getUI<MainBottomUI>().Achievement();
            fixture.RunUntil(() => achievements.m_achievementCtrl != null && achievements.m_achievementCtrl.IsVisible() && ClientFixture.Idle() && achievements.m_achievementCtrl.m_achUncompleteWidget.ContainsKey(53));
            achievements.m_achievementCtrl.m_achUncompleteWidget[53].GotoWhere();
            fixture.RunUntil(() => select.m_mysteryShopSelectCtrl != null && select.m_mysteryShopSelectCtrl.IsVisible());
            select.m_mysteryShopSelectCtrl.openGoldMysteryShopUI();
            fixture.RunUntil(() => ui.m_goldMysteryCtrl != null && ui.m_goldMysteryCtrl.IsVisible() && ui.m_goldMysteryCtrl.m_dictItem.ContainsKey(item));
            ui.m_goldMysteryCtrl.m_dictItem[item].BuySure();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => Global.character_.GetCharacterTreasure(58, 1).count == potions + 1);
            CloseBonus();
            // Back to the main screen, as the picker's close does.
            select.m_mysteryShopSelectCtrl.close();
            fixture.RunUntilMain();
        }

        // The reward popup a reply opens, closed as the player taps it (the screen's callback runs).
        void CloseBonus()
        {
            GetBonusUI bonus = UIManager.getUI<GetBonusUI>();
            fixture.RunUntil(() => bonus.basectrl != null && bonus.basectrl.IsVisible());
            ((GetBonus_ctrl)bonus.basectrl).OnClick();
        }

        // The events screen, opened as the main screen's button opens it.
        GameEvent_ctrl OpenEvents()
        {
            GameEventUI ui = UIManager.getUI<GameEventUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.basectrl != null && ui.basectrl.IsVisible());
            return (GameEvent_ctrl)ui.basectrl;
        }

        // A shop's item is bought for its row's price; the shop marks it sold.
        [Fact]
        public void ShopItemBoughtForItsPrice()
        {
            int gold = Global.character_.GOLD;
            BuyPotion(1);
            Assert.Equal(gold + 60 - 10, Global.character_.GOLD);
            Assert.True(Global.gold_mystery_shop_items[1].got);
        }

        // The main screen's card shard shop lists what its refresh (0x220) gives, the shop's cards of the table (the
        // first featured), and asks again only at the refresh time the reply gives (the next day); its pages go with it.
        [Fact]
        public void ShardShopListsItsCardsUntilItsNextRefresh()
        {
            ShardShopUI shop = UIManager.getUI<ShardShopUI>();
            UIManager.getTopCtrl().openShardShop();
            fixture.RunUntil(() => shop.IsVisible() && Global.shop_sign_treasure != null && ClientFixture.Idle());
            Assert.Equal(2, Global.shop_sign_treasure.treasure.param0);
            Assert.Equal(new[] { 1 }, Global.shard_shop_items.Values.Select(i => i.treasure.param0));
            Assert.True(Global.shardshop_next_refresh_time > TimeUtil.Now + 60);
            shop.m_shardShopCtrl.Return();
            fixture.RunUntilMain();
            Assert.False(shop.m_shardShopCtrl.m_shopSignViewCtrl.gameObject.activeInHierarchy);
        }

        // The charge screen's first charge button orders charge 1 (0x14A); the store stand-in answers it unpaid:
        // the client's message box, no gold.
        [Fact]
        public void PurchaseAnsweredUnpaidGivesNothing()
        {
            int gold = Global.character_.GOLD;
            ChargeUI ui = UIManager.getUI<ChargeUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.basectrl != null && ui.basectrl.IsVisible() && ClientFixture.Idle());
            MessageBox_ctrl box = BaseUI.GetMessageBox();
            box.m_lbMainContent.text = "";
            ((Charge_ctrl)ui.basectrl).Charge1();
            fixture.RunUntil(() => box.m_isOpen && box.m_lbMainContent.text == "Error 0");
            box.Sure();
            Assert.Equal(gold, Global.character_.GOLD);
            fixture.RunUntil(ClientFixture.Idle);
            ui.Return();
            fixture.RunUntilMain();
        }

        // The day's sign-in on the events screen (0x201) gives the day's row and moves the calendar on.
        [Fact]
        public void SigninGivesTheDaysReward()
        {
            int money = (int)Global.character_.money;
            uint day = Global.character_.signin.iddays;
            GameEvent_ctrl ctrl = OpenEvents();
            ctrl.Signin(0);
            fixture.RunUntil(() => ctrl.cur_ctrl == ctrl.signin_ctrl);
            ctrl.signin_ctrl.Signin();
            fixture.RunUntil(() => Global.character_.signin.iddays == day + 1);
            CloseBonus();
            fixture.RunUntil(ClientFixture.Idle);
            ctrl.ui.Return();
            fixture.RunUntilMain();
            Assert.Equal(money + 1000, (int)Global.character_.money);
        }

        // The daily pages that go another way than the sign-in. On the events screen the seven days' bonus
        // (0x192) takes the day the login reached (what it gives, in no table, is set here: 500 money); on the
        // options screen a gift code given out (0x30) is taken once, a second time it is refused (ERR_Gift_Have_Get).
        [Fact]
        public void SevenDayBonusAndGiftCodeAreTakenOnce()
        {
            int money = (int)Global.character_.money;
            fixture.Game.SetSevenDayBonus(0, 2, 0, 500);
            GameEvent_ctrl ctrl = OpenEvents();
            ctrl.SevenDay(0);
            fixture.RunUntil(() => ctrl.cur_ctrl != null && ctrl.cur_ctrl == ctrl.sevenday_ctrl && ctrl.sevenday_ctrl.objGet.activeSelf);
            ctrl.sevenday_ctrl.Bonus(0);
            fixture.RunUntil(() => (Global.character_.sevenday_bonus & 0x10000) != 0 && ctrl.sevenday_ctrl.objGot.activeSelf);
            CloseBonus();
            fixture.RunUntil(ClientFixture.Idle);
            ctrl.ui.Return();
            fixture.RunUntilMain();

            List<uint> results = new List<uint>();
            fixture.Game.AddGiftCode("daily gift");
            Global.m_client.handler_set(0x30, (pkt, arg) => results.Add(((SCGift_0x30)pkt).result));
            UIManager.getUI<MainTopUI>().openOption();
            SysOptionUI options = UIManager.getUI<SysOptionUI>();
            fixture.RunUntil(() => options.m_sysOptionCtrl != null && options.m_sysOptionCtrl.IsVisible());
            options.m_sysOptionCtrl.GotoGift();
            options.m_sysOptionCtrl.m_giftCtrl.lblCode.text = "daily gift";
            for (int i = 1; i <= 2; i++)
            {
                options.m_sysOptionCtrl.m_giftCtrl.Exchange();
                fixture.RunUntil(() => results.Count == i && BaseUI.GetMessageBox().m_isOpen);
                BaseUI.GetMessageBox().Sure();
            }
            Global.m_client.handler_set(0x30, null);
            fixture.RunUntil(ClientFixture.Idle);
            options.m_sysOptionCtrl.Return();
            fixture.ToMain();

            Assert.Equal(money + 500, (int)Global.character_.money);
            Assert.Equal(new uint[] { 1, 2 }, results);
        }

        // The seven targets, which start at the player's registration (the server tells it, push 0x47; the main
        // screen's button shows from then), opened by that button: the first day's item, met by the player's level,
        // gives its 500 money once (0x197, 0x198); asked again, refused.
        [Fact]
        public void SevenTargetMetIsTakenOnce()
        {
            int money = (int)Global.character_.money;
            Assert.Equal(Global.character_.register_time, Global.character_.seven_target_start_time);
            ((Main_ctrl)UIManager.getUI<MainUI>().basectrl).SevenTarget();
            SevenTargetUI ui = UIManager.getUI<SevenTargetUI>();
            fixture.RunUntil(() => ui.ctrl != null && ui.ctrl.IsVisible() && ui.ctrl.objItemGet[0].activeSelf && ClientFixture.Idle());
            ui.ctrl.GetItemBonus(0);
            CloseBonus();
            fixture.RunUntil(() => (int)Global.character_.money == money + 500 && ClientFixture.Idle());
            MessageBox_ctrl box = BaseUI.GetMessageBox();
            ui.ctrl.GetItemBonus(0);
            fixture.RunUntil(() => box.m_isOpen && box.m_lbMainContent.text == "Error 0");
            box.Sure();
            ui.Return();
            fixture.RunUntilMain();
            Assert.Equal(money + 500, (int)Global.character_.money);
        }

        // A potion used on the stamina screen (0x136) gives its row's ap; the free stamina of the ap_eat event,
        // taken on the events screen (0x135), gives its 40.
        [Fact]
        public void PotionUsedGivesItsStamina()
        {
            BuyPotion(2);
            int ap = (int)Global.character_.ap, potions = Global.character_.GetCharacterTreasure(58, 1).count;
            ApBuyUI ui = UIManager.getUI<ApBuyUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.basectrl != null && ui.basectrl.IsVisible());
            ((ApBuy_ctrl)ui.basectrl).items[1].buy();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => (int)Global.character_.ap == ap + 50);
            fixture.RunUntil(ClientFixture.Idle);
            ui.EscapeReturn();
            Assert.Equal(potions - 1, Global.character_.GetCharacterTreasure(58, 1).count);

            fixture.Game.StartGlobalEvent("ap_eat", "7200");
            Global.SendGlobalEvents();
            fixture.RunUntil(() => Global.global_events.ContainsKey("ap_eat"));
            ap = (int)Global.character_.ap;
            GameEvent_ctrl ctrl = OpenEvents();
            ctrl.ApEat(0);
            fixture.RunUntil(() => ctrl.cur_ctrl != null && ctrl.cur_ctrl == ctrl.apeat_ctrl && ctrl.apeat_ctrl.objGet.activeSelf);
            ctrl.apeat_ctrl.Eat();
            fixture.RunUntil(() => (int)Global.character_.ap == ap + 40);
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(ClientFixture.Idle);
            ctrl.ui.Return();
            fixture.RunUntilMain();
        }
    }
}
