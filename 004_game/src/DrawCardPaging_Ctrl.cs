/*
 * Configures the single-draw and multi-draw buttons of one card package page from cardPackage and
 * the balances read from Global.character_. SetShowComponent is the entry point: it branches first
 * on template.is_newbie, then on template.costType. For each case it picks the currency, computes
 * m_singleCost, m_teamCost and m_teamCount, writes labels and icons, and decides m_isCanSingleDraw
 * and m_isCanTeamDraw. setCanSingleDraw and setCanTeamDraw compare a balance against costs that
 * must already be set. setDrawBtnActive repositions or hides buttons by template.draw_mode, using
 * positions stored at the start of SetShowComponent, and isShowFreeLabel swaps free and paid
 * markers.
 */
using UnityEngine;

public class DrawCardPaging_Ctrl : MonoBehaviour
{
    /// <summary>
    /// Values compared with template.draw_mode in setDrawBtnActive; any other value leaves button
    /// visibility and positions as SetShowComponent left them.
    /// </summary>
    const byte DRAW_MODE_SINGLE_TEAM = 1;
    const byte DRAW_MODE_SINGLE = 2;
    const byte DRAW_MODE_TEAM = 3;

    /// <summary>
    /// 卡牌包数据
    /// </summary>
    public Database.CardPackage cardPackage = null;
    /// <summary>
    /// Single-draw button; its paired sprite m_sprGlodFrame gets the same sprite name whenever the
    /// button's normalSprite changes, so the two stay in step.
    /// </summary>
    public UIButton m_btnGlodFram;
    public UIButton m_btnTeamGlodFrame;

    /// <summary>
    /// 槽宣传
    /// </summary>
    public UISprite m_btnLoopFrame;

    /// <summary>
    /// 钱图标
    /// </summary>
    public UISprite m_sprSingleIcon;

    /// <summary>
    /// 钱图标
    /// </summary>
    public UISprite m_sprTeamIcon;
    /// <summary>
    /// 单抽多少钱
    /// </summary>
    public UILabel m_lbSinglePrice;
    /// <summary>
    /// 多抽多少钱
    /// </summary>
    public UILabel m_lbTeamPrice;
    /// <summary>
    /// Discount markers for the multi draw (m_sprCheep) and the single draw (m_sprSingleCheep);
    /// each branch turns them on only when a reduced price was applied.
    /// </summary>
    public UISprite m_sprCheep;
    public UISprite m_sprSingleCheep;

    public UISprite m_sprGlodFrame;
    public UISprite m_sprTeamGlodFrame;

    /// <summary>
    /// Currency actually charged for a single draw; starts as the template's costType but may
    /// switch to gold_ticket or gold in SetShowComponent.
    /// </summary>
    public Database._card_package.COSTTYPE m_singleType;
    public uint m_singleCost;

    public Database._card_package.COSTTYPE m_teamType;
    public uint m_teamCost;

    /// <summary>
    /// Number of cards in one multi draw as shown in m_lbTeamPriceCount; several branches clamp it,
    /// and the friend_point branch keeps its previous value when costNumber is 0.
    /// </summary>
    public uint m_teamCount;

    /// <summary>
    /// Affordability results written by SetShowComponent and the setCan helpers; stay false until
    /// one of them runs.
    /// </summary>
    public bool m_isCanSingleDraw = false;
    public bool m_isCanTeamDraw = false;

    public UILabel m_lbTeamPriceCount;

    /// <summary>
    /// Button positions assigned at the start of SetShowComponent; before that call they are the
    /// default zero vector, so setDrawBtnActive should only run afterwards.
    /// </summary>
    Vector3 m_vectNormalPos;
    Vector3 m_vectSpecailPos;
    Vector3 m_vectSinglePos;

    public UISprite m_sprTimeLimit;
    /// <summary>
    /// 卖完了
    /// </summary>
    public GameObject m_objSoldOut;

    /// <summary>
    /// 团购圆宝石
    /// </summary>
    public GameObject m_objTeamChargeGold;

    /// <summary>
    /// 递进文本
    /// </summary>
    public UILabel m_lbTeamMultistep;

    /// <summary>
    /// 递进
    /// </summary>
    public GameObject m_objTeamMultistep;

    /// <summary>
    /// Free/paid marker pairs; exactly one of each pair is active after isShowFreeLabel or the
    /// equivalent inline checks run.
    /// </summary>
    public GameObject m_objSingleFree;
    public GameObject m_objSingleNoFree;
    public GameObject m_objTeamFree;
    public GameObject m_objTeamNoFree;

    /// <summary>
    /// Rebuilds the whole page state; cardPackage and its template must be non-null because they
    /// are read without checks. Branches that read costType fall through silently for cost types
    /// they do not handle, leaving earlier UI state in place.
    /// </summary>
    public void SetShowComponent()
    {
        // Positions are assigned here rather than in a field initializer, so every call resets
        // them before any branch or setDrawBtnActive uses them.
        m_vectNormalPos = new Vector3(369, 2, 0);
        m_vectSpecailPos = new Vector3(185, 2, 0);
        m_vectSinglePos = new Vector3(1, 2, 0);


        // Both draw types default to the template's currency; the branches below override one or
        // both when tickets or gold fallbacks apply.
        m_singleType = m_teamType = (Database._card_package.COSTTYPE)cardPackage.template.costType;

        // Multistep and charge-gold widgets are hidden first so only the multistep branch can show
        // them again.
        m_objTeamChargeGold.SetActive(false);
        m_lbTeamMultistep.gameObject.SetActive(false);
        m_objTeamMultistep.SetActive(false);

        // is_newbie 1 is the regular layout with per-currency pricing, 3 shows only the loop
        // frame, and any other value uses a one-time gold purchase layout.
        if (cardPackage.template.is_newbie == 1)
        {
            m_btnTeamGlodFrame.collider.enabled = true;
            m_sprTeamGlodFrame.color = Color.white;

            m_lbTeamPriceCount.gameObject.SetActive(true);
            m_objSoldOut.SetActive(false);
            m_sprTimeLimit.gameObject.SetActive(false);

            m_btnTeamGlodFrame.gameObject.transform.localPosition = m_vectNormalPos;
            m_btnGlodFram.gameObject.SetActive(true);
            m_btnTeamGlodFrame.gameObject.SetActive(true);
            m_btnLoopFrame.gameObject.SetActive(false);
			// Plain gold packages with no multistep pricing; multistep gold packages are handled
			// by the next branch.
			if (cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.gold
				&& cardPackage.template.m_card_package_multisteps.Count == 0) //宝石卡包，因为未续卡问题，改为走金币
			{
				//单抽
				if (cardPackage.card_package_id == 1 && Global.character_.checkBonus("gold_ticket" , 0 , 1))//是票
				{
					// Ticket path for package 1: one ticket pays for one draw, so the cost shown
					// is 1 and no discount marker appears.
					m_singleType = Database._card_package.COSTTYPE.gold_ticket;
					m_sprSingleIcon.spriteName = "gold_ticket";
					m_singleCost = 1;
					m_sprSingleCheep.gameObject.SetActive(false);
				}
				else {//也是正常金币
					// Gold path: cost depends on whether this is the first draw, and the free
					// marker is shown when the resulting cost is 0.
					m_singleType = Database._card_package.COSTTYPE.gold;
					m_sprSingleIcon.spriteName = "gold";
					// First draw charges the full costNumber; later draws charge half of it.
					if (Global.character_.first_draw)//是正常金币，但是是第一次抽卡
					{
						m_singleCost = cardPackage.template.costNumber;
						m_sprSingleCheep.gameObject.SetActive(false);
					}
					else {//是正常金币
						// Integer halving rounds down: costNumber 5 gives 2, and costNumber 1
						// gives 0, which shows the free marker below.
						m_singleCost = cardPackage.template.costNumber / 2u;
						m_sprSingleCheep.gameObject.SetActive(true);
					}
					if (m_singleCost == 0)
					{
						m_objSingleFree.SetActive(true);
						m_objSingleNoFree.SetActive(false);
					}
					else {
						m_objSingleFree.SetActive(false);
						m_objSingleNoFree.SetActive(true);
					}
				}

				//团抽
				if (cardPackage.card_package_id == 1 && Global.character_.checkBonus("gold_ticket", 0, (int)cardPackage.template.continuous_draw_count))//是票
				{
					// Ticket path for package 1 multi draw: one ticket per card, so the cost
					// equals continuous_draw_count.
					m_teamType = Database._card_package.COSTTYPE.gold_ticket;
					m_sprTeamIcon.spriteName = "gold_ticket";
					m_teamCost = cardPackage.template.continuous_draw_count;
					m_sprCheep.gameObject.SetActive(false);
				}
				else {//是正常金币
					// Gold multi draw: full price unless the daily rebate is on and this is not
					// the first ten-draw.
					m_teamType = Database._card_package.COSTTYPE.gold;
					m_sprTeamIcon.spriteName = "gold";
				//看了，不是票，
				//看联抽是否便宜
					if (Database.Character.ten_draw_card_daily_rebate)
					{
						// First ten-draw under the rebate still pays full price, costNumber times
						// continuous_draw_count.
						if (Global.character_.first_draw_ten) {
							m_teamCost = cardPackage.template.costNumber * cardPackage.template.continuous_draw_count;
							m_sprCheep.gameObject.SetActive(false);
						}
						else {
							// 10% discount rounded up: costNumber 15 and 3 draws give 45 × 0.9 =
							// 40.5, shown as 41; costNumber 100 and 10 draws give 900.
							m_teamCost = (uint)Mathf.CeilToInt((cardPackage.template.costNumber * cardPackage.template.continuous_draw_count) * 0.9f);
							m_sprCheep.gameObject.SetActive(true);
						}
					}
					else {
						m_teamCost = cardPackage.template.costNumber * cardPackage.template.continuous_draw_count;
						m_sprCheep.gameObject.SetActive(false);
					}
				}
				// Multi-draw count is always the template's continuous count here, whichever
				// currency was chosen above.
				m_teamCount = cardPackage.template.continuous_draw_count;

				m_lbSinglePrice.text = m_singleCost.ToString();
				m_lbTeamPrice.text = m_teamCost.ToString();
				m_lbTeamPriceCount.text = m_teamCount.ToString();
				// Multi-draw free marker set inline; the single-draw markers were set earlier
				// inside the gold path only.
				if (m_teamCost == 0)
				{
					m_objTeamFree.SetActive(true);
					m_objTeamNoFree.SetActive(false);
				}
				else {
					m_objTeamFree.SetActive(false);
					m_objTeamNoFree.SetActive(true);
				}

                m_sprGlodFrame.spriteName = "button_goumai";
				m_btnGlodFram.normalSprite = "button_goumai";

                m_sprTeamGlodFrame.spriteName = "button_liangou";
                m_btnTeamGlodFrame.normalSprite = "button_liangou";

                // Single draw is allowed if checkBonus passes for either one gold ticket or
                // m_singleCost gold, whichever currency was chosen above.
                if (!Global.character_.checkBonus("gold_ticket", 0, 1) && !Global.character_.checkBonus("gold", 0, (int)m_singleCost))
                {
                    m_isCanSingleDraw = false;
                }
                else
                {
                    m_isCanSingleDraw = true;
                }

                // Multi draw is allowed if checkBonus passes for either the full count of tickets
                // or m_teamCost gold.
                if (!Global.character_.checkBonus("gold_ticket", 0, (int)cardPackage.template.continuous_draw_count) && !Global.character_.checkBonus("gold", 0, (int)m_teamCost))
                {
                    m_isCanTeamDraw = false;
                }
                else
                {
                    m_isCanTeamDraw = true;
                }

                // Runs last in this branch so draw_mode can override the button visibility and
                // team position set at the top of the is_newbie 1 block.
                setDrawBtnActive();
            }
            else if ((cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.gold_diamond
                || cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.gold) && cardPackage.template.m_card_package_multisteps.Count != 0)
            {
                // Multistep packages: only the multi-draw button shows, priced by the current
                // step.
                m_lbTeamPriceCount.gameObject.SetActive(true);
                m_sprTimeLimit.gameObject.SetActive(false);

                m_btnTeamGlodFrame.gameObject.transform.localPosition = m_vectSpecailPos;
                m_btnGlodFram.gameObject.SetActive(false);
                m_btnTeamGlodFrame.gameObject.SetActive(true);
                m_btnLoopFrame.gameObject.SetActive(false);

                m_sprTeamIcon.spriteName = "gold";

                // Sold out once samsara_count reaches the template limit; a template samsara_count
                // of 0 never shows sold out.
                m_objSoldOut.SetActive(cardPackage.samsara_count >= cardPackage.template.samsara_count && cardPackage.template.samsara_count != 0);
                // cardPackage.multistep indexes the step list directly, so it must be below
                // m_card_package_multisteps.Count.
                Database._card_package_multistep cpm = cardPackage.template.m_card_package_multisteps[(int)cardPackage.multistep];

                m_teamCount = cpm.draw_card_count;
                uint currMultiPrice = cpm.price;
                m_lbTeamPriceCount.text = m_teamCount.ToString();
                m_sprTeamGlodFrame.spriteName = "ui_chouka2bar1";
                m_btnTeamGlodFrame.normalSprite = "ui_chouka2bar1";
                // Disabling the collider when sold out blocks clicks while the button stays
                // visible.
                m_btnTeamGlodFrame.collider.enabled = !m_objSoldOut.activeSelf;

                m_sprCheep.gameObject.SetActive(false);
                // Step price is per card: price 3 and draw_card_count 10 give a cost of 30.
                m_teamCost = currMultiPrice * m_teamCount;
                m_lbTeamPrice.text = m_teamCost.ToString();

                if (m_teamCost == 0)
                {
                    m_objTeamFree.SetActive(true);
                    m_objTeamNoFree.SetActive(false);
                }
                else {
                    m_objTeamFree.SetActive(false);
                    m_objTeamNoFree.SetActive(true);
                }

                // Single draw is never offered for multistep packages; the team check uses
                // ChargeGold or GOLD by currency.
                m_isCanSingleDraw = false;
                if (cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.gold_diamond)
                {
                    setCanTeamDraw((uint)Global.character_.ChargeGold);
                }
                else if (cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.gold)
                {
                    setCanTeamDraw((uint)Global.character_.GOLD);
                }

                // Step indicator hides only for a single step that can be bought once; any other
                // combination shows it.
                if (cardPackage.template.m_card_package_multisteps.Count == 1 && cardPackage.template.samsara_count == 1)
                {
                    m_objTeamMultistep.SetActive(false);
                }
                else {
                    m_objTeamMultistep.SetActive(true);
                }
                m_objTeamChargeGold.SetActive(cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.gold_diamond);
                m_lbTeamMultistep.gameObject.SetActive(true);
                // Displays the zero-based multistep as one-based, so step 0 shows "1".
                m_lbTeamMultistep.text = (cardPackage.multistep + 1).ToString();
            }
            else if (cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.foison)
            {
                // friend_point packages: single draw costs costNumber; multi draw buys as many as
                // the balance covers.
                m_sprSingleIcon.spriteName = "friend_point";
                m_singleCost = cardPackage.template.costNumber;
                m_lbSinglePrice.text = m_singleCost.ToString();

                m_sprTeamIcon.spriteName = "friend_point";

                m_sprGlodFrame.spriteName = "ui_chouka2bar5";
                m_btnGlodFram.normalSprite = "ui_chouka2bar5";

                m_sprTeamGlodFrame.spriteName = "ui_chouka2bar4";
                m_btnTeamGlodFrame.normalSprite = "ui_chouka2bar4";

                m_btnGlodFram.gameObject.SetActive(true);
                m_btnTeamGlodFrame.gameObject.SetActive(true);
                m_btnLoopFrame.gameObject.SetActive(false);

                // Integer division: 250 friend points at cost 20 give 12; at cost 0 the division
                // is skipped and m_teamCount keeps its earlier value.
                if (cardPackage.template.costNumber != 0)
                    m_teamCount = (uint)((int)Global.character_.friend_point / (int)cardPackage.template.costNumber);
                    

                // At least one draw is offered even when the balance covers none, so the price
                // shown is never 0 solely from a low balance.
                if (m_teamCount == 0)
                    m_teamCount = 1;

                // Upper bound: 12 affordable draws with a continuous count of 10 become 10.
                if (m_teamCount > cardPackage.template.continuous_draw_count)
                    m_teamCount = cardPackage.template.continuous_draw_count;

                // After the clamp above this condition is always false, so the label shows
                // m_teamCount.
                m_lbTeamPriceCount.text = ((m_teamCount > cardPackage.template.continuous_draw_count)
                    ? cardPackage.template.continuous_draw_count : m_teamCount).ToString();

                // Label and stored cost use the same product so the displayed price matches the
                // affordability check.
                m_lbTeamPrice.text = (cardPackage.template.costNumber * m_teamCount).ToString();
                m_teamCost = (uint)(cardPackage.template.costNumber * m_teamCount);

                // Both checks use the friend_point balance against costs computed above;
                // setDrawBtnActive is not called, so both buttons stay visible.
                setCanSingleDraw((uint)(int)Global.character_.friend_point);
                setCanTeamDraw((uint)(int)Global.character_.friend_point);

                m_sprCheep.gameObject.SetActive(false);
                m_sprSingleCheep.gameObject.SetActive(false);
                isShowFreeLabel(m_singleCost, m_teamCost);

            }
            else if (cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.silver_ticket)
            {
                // silver_ticket packages: priced in tickets first, with gold fallbacks when
                // tickets do not cover a draw.
                m_sprSingleIcon.spriteName = "silver_ticket";
                m_singleCost = cardPackage.template.costNumber;
                m_lbSinglePrice.text = m_singleCost.ToString();

                m_sprTeamIcon.spriteName = "silver_ticket";

                m_sprGlodFrame.spriteName = "ui_chouka2bar5";
				m_btnGlodFram.normalSprite = "ui_chouka2bar5";

                m_sprTeamGlodFrame.spriteName = "ui_chouka2bar4";
				m_btnTeamGlodFrame.normalSprite = "ui_chouka2bar4";

                m_btnGlodFram.gameObject.SetActive(true);
                m_btnTeamGlodFrame.gameObject.SetActive(true);
                m_btnLoopFrame.gameObject.SetActive(false);

                // Multi-draw count is the template's continuous count, so the label ternary below
                // always picks m_teamCount.
                m_teamCount = cardPackage.template.continuous_draw_count;

                m_lbTeamPriceCount.text = ((m_teamCount > cardPackage.template.continuous_draw_count)
                    ? cardPackage.template.continuous_draw_count : m_teamCount).ToString();

                // Multi-draw ticket cost is 5 per card, independent of costNumber: 10 cards cost
                // 50 tickets.
                m_teamCost = m_teamCount * 5;
                m_lbTeamPrice.text = m_teamCost.ToString();

                m_sprCheep.gameObject.SetActive(false);
                m_sprSingleCheep.gameObject.SetActive(false);

                // Single-draw affordability in tickets decides whether the gold fallback below
                // replaces the ticket price.
                setCanSingleDraw((uint)Global.character_.silver_ticket);

                // Gold fallback for a single draw: 200 gold while first_weapon_draw is set,
                // otherwise 100, with the discount marker shown for the 100 case.
                if (!m_isCanSingleDraw)
                {
                    m_singleType = Database._card_package.COSTTYPE.gold;

                    if (Global.character_.first_weapon_draw)
                        m_singleCost = 200;
                    else
                        m_singleCost = 100;

                    // Re-checks affordability against the gold price, overwriting the ticket
                    // result.
                    m_isCanSingleDraw = Global.character_.checkBonus((byte)1, 0, (int)m_singleCost);

                    m_sprSingleCheep.gameObject.SetActive(!Global.character_.first_weapon_draw);

                    m_sprSingleIcon.spriteName = "gold";
                    m_lbSinglePrice.text = m_singleCost.ToString();
                }

                // Multi-draw affordability in tickets; if it fails, the gold fallback replaces
                // m_teamCost.
                setCanTeamDraw((uint)Global.character_.silver_ticket);

                if (!m_isCanTeamDraw)
                {
                    m_teamType = Database._card_package.COSTTYPE.gold;

                    // With the daily rebate, the first ten-draw pays 200 per card and later ones
                    // 180: 10 cards cost 2000 or 1800.
                    if (Database.Character.ten_draw_card_daily_rebate)
                    {
                        if (Global.character_.first_weapon_draw_ten)
                            m_teamCost = cardPackage.template.continuous_draw_count * 200;
                        else
                            m_teamCost = cardPackage.template.continuous_draw_count * 180;

                        // Discount marker shows only when the 180 rate was applied.
                        m_sprCheep.gameObject.SetActive(!Global.character_.first_weapon_draw_ten);

                    }
                    else
                    {
                        // Without the rebate every gold multi draw pays 200 per card.
                        m_teamCost = cardPackage.template.continuous_draw_count * 200;
                        m_sprCheep.gameObject.SetActive(false);
                    }

                    // Final multi-draw affordability in gold, replacing the failed ticket check.
                    m_isCanTeamDraw = Global.character_.checkBonus((byte)1, 0, (int)m_teamCost);

                    m_sprTeamIcon.spriteName = "gold";
                    m_lbTeamPrice.text = m_teamCost.ToString();

                }
                // Runs after both fallbacks so the free markers reflect the final costs.
                isShowFreeLabel(m_singleCost, m_teamCost);

                // Lets draw_mode hide or move the buttons that were all made visible above.
                setDrawBtnActive();
            }
            else if (cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.activity_coin)
            {
                // activity_coin packages: like friend_point, but capped at 10 draws instead of the
                // continuous count.
                m_sprSingleIcon.spriteName = "activity_coin";
                m_singleCost = cardPackage.template.costNumber;
                m_lbSinglePrice.text = m_singleCost.ToString();

                m_sprTeamIcon.spriteName = "activity_coin";

                m_sprGlodFrame.spriteName = "ui_chouka2bar5";
                m_btnGlodFram.normalSprite = "ui_chouka2bar5";

                m_sprTeamGlodFrame.spriteName = "ui_chouka2bar4";
                m_btnTeamGlodFrame.normalSprite = "ui_chouka2bar4";

                m_btnGlodFram.gameObject.SetActive(true);
                m_btnTeamGlodFrame.gameObject.SetActive(true);
                m_btnLoopFrame.gameObject.SetActive(false);

                // Integer division of the coin balance by cost; a cost of 0 sets 0 here, which the
                // next step raises to 1.
                if (cardPackage.template.costNumber != 0)
                    m_teamCount = (uint)(Global.character_.activity_coin / (int)cardPackage.template.costNumber);
                else
                    m_teamCount = 0;


                // At least one draw, then at most 10: 35 coins at cost 3 give 11, shown as 10.
                if (m_teamCount == 0)
                    m_teamCount = 1;

                //改需求最多十次
                m_teamCount = m_teamCount > 10 ? 10 : m_teamCount;
                // After the clamp above this ternary always yields m_teamCount.
                m_lbTeamPriceCount.text = ((m_teamCount > 10) ? 10 : m_teamCount).ToString();

                // Label and stored cost are the same product, e.g. cost 3 and 10 draws give 30.
                m_lbTeamPrice.text = (cardPackage.template.costNumber * m_teamCount).ToString();
                m_teamCost = (uint)(cardPackage.template.costNumber * m_teamCount);

                setCanSingleDraw((uint)Global.character_.activity_coin);
                setCanTeamDraw((uint)Global.character_.activity_coin);

                m_sprCheep.gameObject.SetActive(false);
                m_sprSingleCheep.gameObject.SetActive(false);
                isShowFreeLabel(m_singleCost, m_teamCost);
            }

        }
        else if (cardPackage.template.is_newbie == 3)
        {
            // Loop layout: both draw buttons hidden and only the loop frame shown; no prices or
            // flags are updated.
            m_btnGlodFram.gameObject.SetActive(false);
            m_btnTeamGlodFrame.gameObject.SetActive(false);
            m_btnLoopFrame.gameObject.SetActive(true);
        }
        else
        {
            // One-time purchase layout: team button only, no draw count label.
            m_lbTeamPriceCount.gameObject.SetActive(false);
            // Time-limit badge shows until the package has been bought (cardPackage.got).
            m_sprTimeLimit.gameObject.SetActive(!cardPackage.got);

            m_btnTeamGlodFrame.gameObject.transform.localPosition = m_vectSpecailPos;
            m_btnGlodFram.gameObject.SetActive(false);
            m_btnTeamGlodFrame.gameObject.SetActive(true);
            m_btnLoopFrame.gameObject.SetActive(false);

            // Only gold is handled here; other cost types leave prices and flags from earlier
            // state.
            if (cardPackage.template.costType == (byte)Database._card_package.COSTTYPE.gold)
            {
                m_sprTeamIcon.spriteName = "gold";
                // Once bought, the sold-out marker shows and the collider is disabled so the
                // button cannot be clicked again.
                m_objSoldOut.SetActive(cardPackage.got);
                m_teamCount = cardPackage.template.continuous_draw_count;
                m_lbTeamPriceCount.text = m_teamCount.ToString();
                m_sprTeamGlodFrame.spriteName = "button_lijigoumai";
                m_btnTeamGlodFrame.normalSprite = "button_lijigoumai";
                m_btnTeamGlodFrame.collider.enabled = !cardPackage.got;

                m_sprCheep.gameObject.SetActive(false);
                // Full price with no discount: costNumber times continuous_draw_count.
                m_teamCost = cardPackage.template.costNumber * cardPackage.template.continuous_draw_count;
                m_lbTeamPrice.text = m_teamCost.ToString();

                // Single draw is never available here; team affordability is checked against GOLD.
                m_isCanSingleDraw = false;

                setCanTeamDraw((uint)Global.character_.GOLD);
            }
        }
    }

    /// <summary>
    /// Sets m_isCanSingleDraw to whether treasure covers m_singleCost; a cost of 0 always passes.
    /// </summary>
    public void setCanSingleDraw(uint treasure)
    {
        if (treasure < m_singleCost)
        {
            m_isCanSingleDraw = false;
        }
        else
        {
            m_isCanSingleDraw = true;
        }
    }

    /// <summary>
    /// Sets m_isCanTeamDraw to whether treasure covers m_teamCost; m_teamCost must be computed
    /// before calling.
    /// </summary>
    public void setCanTeamDraw(uint treasure)
    {
        if (treasure < m_teamCost)
        {
            m_isCanTeamDraw = false;
        }
        else
        {
            m_isCanTeamDraw = true;
        }
    }

    /// <summary>
    /// Applies template.draw_mode: 1 shows both buttons at the single and normal positions, 2 shows
    /// only single, 3 shows only team, each at the centered position.
    /// </summary>
    public void setDrawBtnActive()
    {
        // Uses the positions set at the start of SetShowComponent, so calling this before it
        // places buttons at the zero vector.
        if (cardPackage.template.draw_mode == DRAW_MODE_SINGLE_TEAM)
        {
            m_btnGlodFram.gameObject.SetActive(true);
            m_btnTeamGlodFrame.gameObject.SetActive(true);
            m_btnGlodFram.gameObject.transform.localPosition = m_vectSinglePos;
            m_btnTeamGlodFrame.gameObject.transform.localPosition = m_vectNormalPos;
        }
        else if (cardPackage.template.draw_mode == DRAW_MODE_SINGLE)
        {
            m_btnGlodFram.gameObject.SetActive(true);
            m_btnTeamGlodFrame.gameObject.SetActive(false);
            m_btnGlodFram.gameObject.transform.localPosition = m_vectSpecailPos;
        }
        else if (cardPackage.template.draw_mode == DRAW_MODE_TEAM)
        {
            m_btnGlodFram.gameObject.SetActive(false);
            m_btnTeamGlodFrame.gameObject.SetActive(true);
            m_btnTeamGlodFrame.gameObject.transform.localPosition = m_vectSpecailPos;
        }
    }

    /// <summary>
    /// Shows the free marker for each draw whose cost is 0 and the paid marker otherwise,
    /// independently for single and team.
    /// </summary>
    public void isShowFreeLabel(uint single, uint team)
    {
        if (single == 0)
        {
            m_objSingleFree.SetActive(true);
            m_objSingleNoFree.SetActive(false);
        }
        else
        {
            m_objSingleFree.SetActive(false);
            m_objSingleNoFree.SetActive(true);
        }

        if (team == 0)
        {
            m_objTeamFree.SetActive(true);
            m_objTeamNoFree.SetActive(false);
        }
        else
        {
            m_objTeamFree.SetActive(false);
            m_objTeamNoFree.SetActive(true);
        }
    }
}
