using System.Linq;
using Database;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The card jobs (draws, growing cards, weapons, gems, outfits and voice, ratings,
    /// collection) on the booted client against the game server stand-in; cards, weapons and gems a test needs come as
    /// the server's pushes (GameServer.GiveCard, GiveWeapon, GiveGem).
    /// </summary>
    [Collection("client")]
    public class CardJobsTests
    {
        const string Account = "player";
        readonly ClientFixture fixture;

        // A screen opened while the load screen still fades stays pending (the blank assets load at once): each test
        // starts, and each screen is left, with the fade done.
        public CardJobsTests(ClientFixture fixture)
        {
            this.fixture = fixture;
            fixture.ToMain();
            fixture.RunUntil(() => !BaseAsset.lds.loadscreen_ctrl.IsFading());
        }

        // Leaves the screen as its return button does, once the screen before it is back.
        void Back(BaseUI ui)
        {
            fixture.RunUntil(ClientFixture.Idle);
            ui.Return();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui != ui && !BaseAsset.lds.loadscreen_ctrl.IsFading());
        }

        // A card of the template the server gives (push 0x31), once the client has it.
        Card Given(uint template)
        {
            uint id = fixture.Game.GiveCard(Account, template);
            fixture.RunUntil(() => Global.character_.GetCard(id) != null);
            return Global.character_.GetCard(id);
        }

        // A card of the template with a weapon of weapon_template 1 the server gives (pushes 0x32, 0x31), once the client
        // has it.
        Card Armed(uint template)
        {
            Card card = Given(template);
            fixture.Game.GiveWeapon(Account, card.id, 1);
            fixture.RunUntil(() => Global.character_.GetCard(card.id).weapon.id != 0);
            return Global.character_.GetCard(card.id);
        }

        // The main screen's draw button opens the shop; a single draw (0x200) spends its 10 friend points (the
        // player's, as the world gives them) and gives one of the package's cards, which the draw screen shows and then
        // the shop's results list, whose one-key star-up feeds it to the player's card of its template (the starting
        // card 1, or a card 2 the server gives). With the points spent the next draw is refused.
        [Fact]
        public void SingleDrawFromTheShopGivesOneOfThePackagesCards()
        {
            CardpackageShopImproveUI shop = UIManager.getUI<CardpackageShopImproveUI>();
            Given(2);
            Global.character_.friend_point = (ConfusionMemoryInt32)10;
            UIManager.getUI<MainBottomUI>().GOTODrawCard();
            fixture.RunUntil(() => shop.IsVisible());
            uint[] had = Global.character_.cards.Keys.ToArray();
            shop.singleButton();
            DrawCardPerformUI perform = UIManager.getUI<DrawCardPerformUI>();
            fixture.RunUntil(() => perform.IsVisible());

            Card drawn = Global.character_.cards.Values.Single(c => !had.Contains(c.id));
            Assert.Contains(drawn.idcard_template, new uint[] { 1, 2 });
            // Its model, which the team and training screens show it by.
            Assert.NotNull(drawn.unit_model);
            Assert.Same(drawn, perform.recordCardList.Single());
            perform.GotoGetCardGlance();
            fixture.RunUntil(() => shop.IsVisible());
            CardPackageGetBonus_Ctrl results = shop.m_cardpackageCtrl.m_getBonusCtrl;
            Assert.Equal(drawn.id, results.m_cardList.Single().id);
            // The list's one-key star-up and recycling (0x23D), confirmed on its detail (shown once the one-key opens
            // it), feeds the drawn cards (a copy of a template the player holds another card of).
            fixture.RunUntil(() => results.m_objOneKeyAdvancedBtn.activeSelf);
            Assert.False(results.m_objOneKeyDetail.activeSelf);
            Card[] before = Global.character_.cards.Values.ToArray();
            results.oneKeyStarUpAndRecycle();
            results.oneKeyStarUpAndRecycleInDetial();
            fixture.RunUntil(() => Global.character_.GetCard(drawn.id) == null);
            results.HideMyself();
            // The copy grew the player's card of its template (the reply's), which the card screen shows at advance 1.
            Card grown = Global.character_.cards.Values.Single(c => !before.Contains(c));
            Assert.Equal(drawn.idcard_template, grown.idcard_template);
            Assert.Equal(0, (int)Global.character_.friend_point);
            int count = Global.character_.cards.Count;
            BaseUI.GetMessageBox().m_lbMainContent.text = "-";
            shop.singleButton();
            Assert.NotEqual("-", BaseUI.GetMessageBox().m_lbMainContent.text);
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(ClientFixture.Idle);
            Assert.Equal(count, Global.character_.cards.Count);
            Back(shop);
            CardUI cardUI = UIManager.getUI<CardUI>();
            cardUI.MyLoading(grown);
            fixture.RunUntil(() => cardUI.IsVisible() && ClientFixture.Idle());
            Assert.Equal("+1", cardUI.m_cardCtrl.m_cardRoleDetailsCtrl.m_lbRoleName.text);
            Back(cardUI);
        }

        // With the card storage full the shop asks to buy room for gold (below the most room a player may have,
        // as the player's data tells it) and, the offer declined, draws nothing.
        [Fact]
        public void DrawWithFullStorageAsksForRoomAndDrawsNothing()
        {
            CardpackageShopImproveUI shop = UIManager.getUI<CardpackageShopImproveUI>();
            UIManager.getUI<MainBottomUI>().GOTODrawCard();
            fixture.RunUntil(() => shop.IsVisible());
            ConfusionMemoryUInt16 room = Global.character_.card_max;
            int count = Global.character_.cards.Count;
            Global.character_.card_max = (ConfusionMemoryUInt16)(ushort)count;
            BaseUI.consumeTip.lblContent.text = "-";
            shop.singleButton();
            int frames = 0;
            fixture.RunUntil(() => ++frames > 20);
            Global.character_.card_max = room;

            Assert.NotEqual("-", BaseUI.consumeTip.lblContent.text);
            BaseUI.consumeTip.Cancel();
            Assert.Equal(count, Global.character_.cards.Count);
            Back(shop);
        }

        // On the intensify screen opened for a card, intensify with no fodder chosen is refused (the client's
        // message box, nothing sent); the card fed two cards (0x202, sent as the confirmation sends it) loses them,
        // which the server's pushes had given, and takes their exp as the tables give it (75 each: half card_exp 1's
        // 10 and 70% of exp row 1's 100): a level (exp row 1: 100) and 50 over.
        [Fact]
        public void IntensifyingACardUsesUpTheFodder()
        {
            Card card = Given(2);
            Card[] fodder = { Given(1), Given(1) };
            IntensifyUI ui = UIManager.getUI<IntensifyUI>();
            ui.MyLoading(card);
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle());
            ui.StartIntensify();
            Assert.True(BaseUI.GetMessageBox().m_isOpen);
            BaseUI.GetMessageBox().Sure();
            ui.m_intensifyCtrl.m_selectFodderCtrl.m_isSelectDog = false;
            ui.m_intensifyCtrl.m_selectFodderCtrl.m_dogFoodList.AddRange(fodder);
            ui.m_intensifyCtrl.SelectSure();
            ui.RealStartIntensify(true, null);
            fixture.RunUntil(() => fodder.All(f => Global.character_.GetCard(f.id) == null));

            Assert.Same(card, Global.character_.GetCard(card.id));
            Assert.Equal(2, card.level);
            Assert.Equal(50, card.exp);
            Assert.Equal("0", ui.m_intensifyCtrl.m_lbneedCost.text);
            Back(ui);
        }

        // A card grown to star 5, advance 2, with an awaken material (as the player's data gives them), awakened on
        // its awakening screen (0x70A) unlocks its speciality, whose tap opens its detail; the speciality learned there
        // (0x70B) is the player's, and the card shows it learned.
        [Fact]
        public void AwakenedCardLearnsTheSpecialityItsRankUnlocks()
        {
            Card card = Given(2);
            card.star = 5;
            card.advanced = 2;
            Global.character_.awaken_materials[1] = new AwakenMaterial(new game.net.data.StoC.db_character_awaken_material { id = 1, count = 2 });
            AwakenUI ui = UIManager.getUI<AwakenUI>();
            ui.MyLoading(card);
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle());
            ui.m_awakenCtrl.CardAwakenFirstClick();
            ui.m_awakenCtrl.m_awakenRankUpDetailCtrl.Sure();
            fixture.RunUntil(() => Global.character_.card_awakens.ContainsKey(2) && ui.m_awakenCtrl.m_isCanReturn);
            ui.m_awakenCtrl.m_awakenSpecList[0].OnClick();
            Assert.True(ui.m_awakenCtrl.m_awakenSpecDetailCtrl.gameObject.activeSelf);
            ui.m_awakenCtrl.StartAwakenSpecRankup();
            fixture.RunUntil(() => Global.character_.card_awaken_specs.ContainsKey(1));

            Assert.Equal(3, card.cardAwakenData.m_dictAwakenSpecData[1][0].status);
            ui.m_awakenCtrl.CloseAwakenSpecDetail();
            Back(ui);
        }

        // The compound screen's formula (card 2 for 100 money) is made (0x205) while the player's money covers it;
        // the one it doesn't cover is refused (the client's message box), and the money stays.
        [Fact]
        public void CompoundTheMoneyDoesNotCoverIsRefused()
        {
            SelectAdvancedFormulaUI ui = UIManager.getUI<SelectAdvancedFormulaUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle());
            ui.m_selectFormulaCtrl.m_dictFormula[1].OnClick();
            GetBonusUI bonus = UIManager.getUI<GetBonusUI>();
            while ((int)Global.character_.money >= 100)
            {
                ui.m_selectFormulaCtrl.m_composeView_Ctrl.Sure();
                fixture.RunUntil(() => bonus.basectrl != null && bonus.basectrl.IsVisible());
                ((GetBonus_ctrl)bonus.basectrl).OnClick();
                fixture.RunUntil(() => !bonus.basectrl.IsVisible() && ClientFixture.Idle());
            }
            int money = (int)Global.character_.money, count = Global.character_.cards.Count;
            BaseUI.GetMessageBox().m_lbMainContent.text = "";
            ui.m_selectFormulaCtrl.m_composeView_Ctrl.Sure();
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_lbMainContent.text == "Error 2");
            BaseUI.GetMessageBox().Sure();

            Assert.Equal(money, (int)Global.character_.money);
            Assert.Equal(count, Global.character_.cards.Count);
            Back(ui);
        }

        // The main screen's card button opens the card menu, whose return goes back to the main screen.
        [Fact]
        public void CardMenusReturnLandsOnTheMainScreen()
        {
            SelectSynthesisTypeUI ui = UIManager.getUI<SelectSynthesisTypeUI>();
            UIManager.getUI<MainBottomUI>().Card();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui == ui && ClientFixture.Idle());
            ui.m_selectSynthesisCtrl.Return();
            fixture.RunUntilMain();
        }

        // A request about a card the server doesn't know (a card built for show, id 0) is refused: the client shows
        // its message box and the card stays as it was.
        [Fact]
        public void RefusedLockShowsTheMessageBoxAndChangesNothing()
        {
            Card shown = new Card(2u);
            CardUI ui = UIManager.getUI<CardUI>();
            Card was = ui.card;
            ui.card = shown;
            BaseUI.GetMessageBox().m_lbMainContent.text = "";
            ui.ChangeLockState(true);
            fixture.RunUntil(() => BaseUI.GetMessageBox().m_lbMainContent.text == "Error 2");
            BaseUI.GetMessageBox().Sure();
            ui.card = was;

            Assert.False(shown.locked);
        }

        // On the weapon screen the card picked (as the player taps it) shows its weapon's info (opened and closed)
        // and has its weapon fed a weapon feeder (0x208), which uses up the feeder and gives the weapon its exp (card_exp
        // 201's 10, under exp row 1's 100: no level); the success confirmed, the screen's return goes back to the pick,
        // whose return leaves it.
        [Fact]
        public void IntensifyingAWeaponUsesUpTheFeeder()
        {
            Card card = Armed(2);
            Card feeder = Given(3);
            IntensifyWeaponUI ui = UIManager.getUI<IntensifyWeaponUI>();
            ui.MyLoading(null);
            fixture.RunUntil(() => ui.IsVisible() && ui.m_intensifyWeaponCtrl.m_selectFodderCtrl.m_dictRoleSelect.ContainsKey(card.id));
            ui.m_intensifyWeaponCtrl.m_selectFodderCtrl.m_dictRoleSelect[card.id].OnClick();
            fixture.RunUntil(() => ui.IsVisible() && ui.m_intensifyCard == card && ClientFixture.Idle());
            ui.m_intensifyWeaponCtrl.OpenWeaponInfoDetails();
            ui.m_intensifyWeaponCtrl.m_weaponInfoInIntensify.CloseMyself();
            ui.m_intensifyWeaponCtrl.m_selectFodderCtrl.m_isSelectDog = false;
            ui.m_intensifyWeaponCtrl.m_selectFodderCtrl.m_dogFoodList.Add(feeder);
            ui.m_intensifyWeaponCtrl.SelectSure();
            ui.StartIntensify();
            fixture.RunUntil(() => Global.character_.GetCard(feeder.id) == null);

            Assert.Equal("0", ui.m_intensifyWeaponCtrl.m_lbneedCost.text);
            Assert.Equal(1u, card.weapon.level);
            Assert.Equal(10u, card.weapon.exp);
            ui.m_intensifyWeaponCtrl.SuccessAnimSure();
            fixture.RunUntil(ClientFixture.Idle);
            ui.m_intensifyWeaponCtrl.MainViewReturn();
            fixture.RunUntil(ClientFixture.Idle);
            ui.m_intensifyWeaponCtrl.Return();
            fixture.RunUntil(() => BaseAsset.lds.cur_ui != ui && !BaseAsset.lds.loadscreen_ctrl.IsFading());
            // The card screen's weapon panel shows the weapon's exp bar a tenth full (10 of 100), and 90 exp needed.
            CardUI cardUI = UIManager.getUI<CardUI>();
            cardUI.MyLoading(card);
            fixture.RunUntil(() => cardUI.IsVisible() && ClientFixture.Idle());
            Assert.Equal(0.1f, cardUI.m_cardCtrl.m_weaponDetailCtrl.m_proExp.value);
            Assert.Equal(Global.getText(64) + "90", cardUI.m_cardCtrl.m_weaponDetailCtrl.m_lbNeedExp.text);
            Back(cardUI);
        }

        // The weapon advance screen's role pick lists the card (not the weapon card), its weapon card pick the
        // weapon card (not the roles); the advance (0x213) uses up the weapon card and gives the card's weapon the weapon
        // card's (weapon_template 2). On the card screen the weapon slot unlocked (0x717) holds a weapon of its own,
        // which equipped (0x718) is the card's.
        [Fact]
        public void AdvancedWeaponIsTheWeaponCardsAndAnUnlockedSlotsWeaponIsEquipped()
        {
            Card card = Armed(2);
            Card weaponCard = Given(24);
            System.Collections.Generic.Dictionary<uint, RoleSelectPlane_ctrl> planes = RoleSelectPool.Instance.dictObjPool;
            WeaponAdvancedUI ui = UIManager.getUI<WeaponAdvancedUI>();
            ui.MyLoading(null);
            fixture.RunUntil(() => ui.IsVisible() && planes.ContainsKey(card.id) && planes[card.id].gameObject.activeInHierarchy && ClientFixture.Idle());
            Assert.False(planes.ContainsKey(weaponCard.id) && planes[weaponCard.id].gameObject.activeInHierarchy);
            planes[card.id].OnClick();
            fixture.RunUntil(() => ui.IsVisible() && ui.m_advancedCard == card && ClientFixture.Idle());
            ui.m_weaponAdvancedCtrl.GotoSelectAdvancedWeapon();
            Assert.True(planes[weaponCard.id].gameObject.activeInHierarchy);
            Assert.False(planes[card.id].gameObject.activeInHierarchy);
            // The weapon card pick's how-to-get tooltip lists the compound of card 2 (origin 30) and shows.
            TooltipUI tooltip = UIManager.getUI<TooltipUI>();
            ui.HowGetWeaponCard();
            fixture.RunUntil(() => tooltip.ctrl != null && tooltip.ctrl.m_trpComefrom.gameObject.activeSelf);
            Assert.Equal(2u, tooltip.ctrl.m_gridComefrom.GetComponentInChildren<RankupMaterialQuest_Ctrl>().m_materialID);
            tooltip.Return();
            planes[weaponCard.id].OnClick();
            ui.m_weaponAdvancedCtrl.SelectSure();
            ui.StartWeaponAdvanced();
            fixture.RunUntil(() => Global.character_.GetCard(weaponCard.id) == null && ClientFixture.Idle());
            Assert.Equal(2u, card.weapon.idweapon_template);
            ui.m_weaponAdvancedCtrl.SuccessAnimSure();
            ui.m_weaponAdvancedCtrl.m_weaponFinalSelectCtrl.Sure();
            Back(ui);

            CardUI cardUI = UIManager.getUI<CardUI>();
            cardUI.MyLoading(card);
            fixture.RunUntil(() => cardUI.IsVisible() && ClientFixture.Idle());
            cardUI.switchWeaponSlot(1);
            cardUI.unlockCardWeaponSlot();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => card.m_weaponSlots.ContainsKey(1));
            Database.Weapon slotWeapon = card.m_weaponSlots[1].m_weapon;
            Assert.NotNull(slotWeapon);
            cardUI.m_cardCtrl.m_weaponDetailCtrl.weaponSlotEquip();
            fixture.RunUntil(() => card.active_weapon_slot == 1);
            Assert.Same(slotWeapon, card.weapon);
            Back(cardUI);
        }

        // A gem the server gives (push 0x49) is listed on the gem screen; its one-star gems broken down (0x242)
        // are gone and their price is the player's.
        [Fact]
        public void BreakingDownOneStarGemsCreditsTheirPrice()
        {
            uint gem = fixture.Game.GiveGem(Account, 1);
            fixture.RunUntil(() => Global.character_.gems.ContainsKey(gem));
            int gold = (int)Global.character_.GOLD;
            AllGemViewUI ui = UIManager.getUI<AllGemViewUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.IsVisible() && ui.m_allGemView_Ctrl.m_dictGemBase.ContainsKey(gem));
            ui.m_allGemView_Ctrl.AllSelectOneStarGem();
            int price = ui.m_allGemView_Ctrl.needMoney;
            ui.GotoDisassembly(true, null);
            fixture.RunUntil(() => !Global.character_.gems.ContainsKey(gem));

            Assert.True(price >= 10);
            Assert.Equal(gold + price, (int)Global.character_.GOLD);
            Back(ui);
        }

        // On a card's gem pane the gem tapped in the hp slot's pick list is equipped (0x23E, confirmed), and the pane
        // stays up; the gem tapped in its slot is locked (0x243) and advanced (0x23F) on four one-star gems of its type
        // (to gem_template 2), and UI Root stays up. On the crown pane the crown the server gives (push 0x4A) is listed,
        // equipped (0x240) and advanced (0x241) to level 2. The gem is in the card's slot at the next login.
        [Fact]
        public void GemAndCrownEquippedOnTheCardScreenAreAdvanced()
        {
            Card card = Given(2);
            uint[] gems = Enumerable.Range(0, 5).Select(i => fixture.Game.GiveGem(Account, 1)).ToArray();
            uint crown = fixture.Game.GiveHonorCrown(Account, 1);
            fixture.RunUntil(() => gems.All(g => Global.character_.gems.ContainsKey(g)) && Global.character_.honor_crowns.ContainsKey(crown));
            CardUI ui = UIManager.getUI<CardUI>();
            ui.MyLoading(card);
            fixture.RunUntil(() => ui.IsVisible() && ClientFixture.Idle());
            CardEquipDetail_Ctrl pane = ui.m_cardCtrl.m_cardEquipDetailCtrl;
            ui.m_cardCtrl.GotoEquipDetailShow();
            pane.openSelectHpGem();
            pane.m_dictSelectGemBaseCtrl[gems[0]].OnClickMyself();
            pane.sureGemPlane();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => card.gem_hp == gems[0]);
            Assert.True(pane.gameObject.activeInHierarchy);
            Database.Gem gem = Global.character_.gems[gems[0]];
            pane.m_gemBaseCtrls[0].OnClickMyself();
            pane.LockGem();
            fixture.RunUntil(() => gem.locked);
            int count = Global.character_.gems.Count;
            pane.GemAdvanced();
            pane.m_selectGemAdvancedCtrl.AutoSelectGemFood();
            // The advance declined, the advance view still closes; opened again, it advances.
            pane.m_selectGemAdvancedCtrl.GemAdvanced();
            BaseUI.GetMessageBox().Cancel();
            pane.m_selectGemAdvancedCtrl.Close();
            Assert.False(pane.m_selectGemAdvancedCtrl.gameObject.activeSelf);
            pane.GemAdvanced();
            pane.m_selectGemAdvancedCtrl.AutoSelectGemFood();
            pane.m_selectGemAdvancedCtrl.GemAdvanced();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => gem.gem_id == 2);
            Assert.Equal(count - 4, Global.character_.gems.Count);
            Assert.True(UnityEngine.GameObject.Find("UI Root").activeSelf);

            pane.ChanegeHonor();
            fixture.RunUntil(() => pane.m_dictHonorBase.ContainsKey(crown) && ClientFixture.Idle());
            Assert.True(pane.m_dictHonorBase[crown].gameObject.activeInHierarchy);
            pane.m_dictHonorBase[crown].OnClick();
            pane.EquipHonor();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => card.honor_crown_id == crown && ClientFixture.Idle());
            pane.m_honorBaseCtrl.OnClick();
            pane.IntensifyHonor();
            pane.m_honorIntensifyCtrl.StartIntensif();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => Global.character_.honor_crowns[crown].level == 2);
            Back(ui);
            // After a new login the gem is still in the card's hp slot.
            LoginUI login = UIManager.getUI<LoginUI>();
            login.Relogin();
            fixture.RunUntil(() => login.ctrl != null && login.ctrl.objLogin.activeInHierarchy);
            fixture.Press("objLogin:Login", "objStart:StartGame");
            fixture.RunUntil(() => BaseAsset.lds.cur_ui is MainUI && Global.m_bInit, 4000);
            fixture.RunUntilMain();
            Assert.Equal(gems[0], Global.character_.GetCard(card.id).gem_hp);
        }

        // The card's life view shows its full picture and comes back from it; the Buy of an outfit on the life view
        // opens the outfit shop's page, whose item bought (0x16C,
        // confirmed on the message box) is the player's; back on the card screen, the life view opened again lists it
        // as the player's, the Japanese voice chosen on the introduction (0x16D) is the card template's, and the outfit
        // chosen and worn (0x16B) the card wears once the view is left. The card has its weapon, which its card screen
        // reads.
        [Fact]
        public void OutfitBoughtIsWornAndTheVoiceChosen()
        {
            Card card = Given(4);
            fixture.Game.GiveWeapon(Account, card.id, 1);
            fixture.RunUntil(() => Global.character_.GetCard(card.id).weapon != null);
            card = Global.character_.GetCard(card.id);
            _card_fashion outfit = Global.getTemplate("card_fashion", 1u) as _card_fashion;
            CardUI ui = UIManager.getUI<CardUI>();
            ui.MyLoading(card);
            fixture.RunUntil(() => ui.IsVisible());
            CardLifeDesc_Ctrl life = ui.m_cardCtrl.m_cardLifeDescCtrl;
            ui.m_cardCtrl.ChangeViewMode();
            life.ShowBigestTex();
            Assert.True(life.m_texFullCard.gameObject.activeInHierarchy);
            life.FullCardReturn();
            life.ShowFashion();
            fixture.RunUntil(() => life.fashion_ctrl.fashionItems.ContainsKey(outfit.id));
            life.fashion_ctrl.fashionItems[outfit.id].Buy();
            ShardShopUI shop = UIManager.getUI<ShardShopUI>();
            fixture.RunUntil(() => shop.IsVisible() && ClientFixture.Idle());
            shop.m_shardShopCtrl.m_dictNoShopSignArenaCtrl[1].m_grid.GetComponentsInChildren<MysteryShopItem_Ctrl>().Single().BuySure();
            BaseUI.GetMessageBox().Sure();
            fixture.RunUntil(() => Global.character_.getCardFashion(outfit.id) != null);
            GetBonusUI bonus = UIManager.getUI<GetBonusUI>();
            fixture.RunUntil(() => bonus.basectrl != null && bonus.basectrl.IsVisible());
            ((GetBonus_ctrl)bonus.basectrl).OnClick();
            Back(shop);
            fixture.RunUntil(() => ui.IsVisible());
            ui.m_cardCtrl.ChangeViewMode();
            life.introduce_ctrl.ChangeJapaneseMode();
            fixture.RunUntil(() => Global.character_.getCardVoice(card.idcard_template) != null);
            Assert.Equal(2u, Global.character_.getCardVoice(card.idcard_template).idcard_voice_language);
            Assert.True(Global.character_.getCardVoice(card.idcard_template).use_special);
            life.ShowFashion();
            fixture.RunUntil(() => life.fashion_ctrl.fashionItems.ContainsKey(outfit.id) && life.fashion_ctrl.fashionItems[outfit.id].data.unlocked);
            life.fashion_ctrl.fashionItems[outfit.id].Selected();
            life.fashion_ctrl.fashionItems[outfit.id].Use();
            fixture.RunUntil(() => Global.character_.getCardFashion(outfit.id).in_use && ClientFixture.Idle());
            life.Return();

            Assert.Equal(outfit.id, Global.character_.GetCard(card.id).idcard_fashion);
            Back(ui);
        }

        // A card tapped on the card list (whose sort and filter boxes open and close) opens its card screen, whose
        // details (attributes, normal attack, special skill) open and close, and whose comment button opens its rating
        // screen (0x228); a comment written there (0x226) is listed, and the stars given (0x229) are the player's.
        [Fact]
        public void CommentAndStarsOnTheRatingScreenAreListed()
        {
            Card card = Given(2);
            AllcardViewUI list = UIManager.getUI<AllcardViewUI>();
            list.MyLoading();
            fixture.RunUntil(() => list.IsVisible() && list.m_allCardViewCtrl.m_dictRoleSelect.ContainsKey(card.id) && ClientFixture.Idle());
            list.m_allCardViewCtrl.OpenSort();
            list.m_allCardViewCtrl.closeSelectBox();
            list.m_allCardViewCtrl.OpenFiltrate();
            list.m_allCardViewCtrl.closeSelectBox();
            list.m_allCardViewCtrl.m_dictRoleSelect[card.id].OnClick();
            CardUI cardUI = UIManager.getUI<CardUI>();
            fixture.RunUntil(() => cardUI.IsVisible() && cardUI.card == card && ClientFixture.Idle());
            cardUI.m_cardCtrl.OpenAttributeDetail();
            cardUI.m_cardCtrl.CloseAttributeDetail();
            cardUI.m_cardCtrl.OpenNormalAttackDetail();
            cardUI.m_cardCtrl.OpenSkillNirvanaDetail();
            cardUI.m_cardCtrl.CloseSpecDetail();
            cardUI.GotoComment();
            CardOddsUI ui = UIManager.getUI<CardOddsUI>();
            fixture.RunUntil(() => ui.IsVisible());
            int listed = ui.m_cardOddsCtrl.m_timeChildDict.Count;
            ui.m_cardOddsCtrl.m_lbCardOdds.text = "a comment of some length";
            ui.m_cardOddsCtrl.SubmitCardTemplateEvaluate();
            fixture.RunUntil(() => ui.m_cardOddsCtrl.m_timeChildDict.Count == listed + 1);
            BaseUI.GetMessageBox().Sure();
            uint raters = ui.m_cardOddsCtrl.m_wdOddsInfo.m_totalPeopleNum;
            ui.m_cardOddsCtrl.SetWillSubStarFour();
            ui.m_cardOddsCtrl.CardEvaluateStar();
            fixture.RunUntil(() => ui.m_cardOddsCtrl.m_wdOddsInfo.m_totalPeopleNum == raters + 1);
            BaseUI.GetMessageBox().Sure();

            Assert.Equal(Global.character_.id, ui.m_cardOddsCtrl.m_timeChildDict.Values.Last().iduser);
            Back(ui);
            Back(cardUI);
            Back(list);
        }

        // The collection screen (0x119) counts the player's card templates; its group of card 2 (the world's
        // starting card, here the server's push), whose chest shows it complete, finished from the group's view (0x118)
        // is the player's with its drop (10 gold); its rank list (0x151) holds the player.
        [Fact]
        public void CollectionCountsTheCardsAndRanksThePlayer()
        {
            Given(2);
            int templates = Global.character_.cards.Values.Select(c => c.idcard_template).Distinct().Count();
            CollectionUI ui = UIManager.getUI<CollectionUI>();
            ui.MyLoading();
            fixture.RunUntil(() => ui.IsVisible() && ui.ctrl.lblCardCount.text.StartsWith(templates + "/"));
            Assert.Equal(templates, Global.character_.collection_card_count);
            int gold = (int)Global.character_.GOLD;
            Assert.True(ui.ctrl.group_items[1].isFinished);
            ui.ctrl.group_items[1].OpenGroup();
            ui.ctrl.group_ctrl.Bonus();
            GetBonusUI bonus = UIManager.getUI<GetBonusUI>();
            fixture.RunUntil(() => bonus.basectrl != null && bonus.basectrl.IsVisible());
            ((GetBonus_ctrl)bonus.basectrl).OnClick();
            Assert.True(Global.character_.collections[1].finished);
            Assert.Equal(gold + 10, (int)Global.character_.GOLD);
            // The group, its one goal now finished, opens again with no reward left to show.
            ui.ctrl.group_items[1].OpenGroup();
            Assert.False(ui.ctrl.group_ctrl.treasure_ctrl.gameObject.activeSelf);
            ui.ctrl.OpenRanklist();
            fixture.RunUntil(() => Global.collection_rankusers != null && Global.collection_rankusers.rank_users.Any(u => u.iduser == Global.character_.id));
            ui.ctrl.CloseRanklist();
            Back(ui);
        }
    }
}
