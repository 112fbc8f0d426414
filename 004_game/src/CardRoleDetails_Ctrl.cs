/*
 * Fills a card's detail panel from a Database.Card: name with its advance level, cost, rank
 * points, experience bar, level and limit, battle score, weapon sprite, star text, and the
 * function, profession and faction names looked up from templates. Start sets every rank point's
 * sprite once, and Init only toggles which of them are visible.
 */
using UnityEngine;

public class CardRoleDetails_Ctrl : BaseItem {
	public UILabel m_lbCost;
        public UILabel m_lbRoleName;
        public UIProgressBar m_progressExp;
        public UILabel m_lbLevel;
        public UILabel m_lbExp;
        public UILabel m_lbTotalScore;
        public UISprite m_sprWeaponType;
        public UILabel m_lbStar;
        public UILabel m_lbFunction;
        public UILabel m_lbProfession;
        public UILabel m_lbFaction;
        public UISprite[] m_sprRankupPoint = new UISprite[8];

        protected override void Start()
        {
            base.Start();

            // Every rank point gets the same sprite here; Init then shows only as many as the
            // card's rank.
            for (int i = 0; i < m_sprRankupPoint.Length; ++i )
            {
                m_sprRankupPoint[i].spriteName = "ui_check_tp1";
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="card"></param>
        public void Init(Database.Card card)
        {
            // An advance level above zero is appended to the name, so advanced 2 shows "Name+2".
            if (card.advanced == 0)
            {
                m_lbRoleName.text = card.template.name.ToString();
            }
            else
            {
                m_lbRoleName.text = card.template.name.ToString() + "+" + card.advanced.ToString(); 
            }

            m_lbCost.text = card.cost.ToString();
            // Points below the rank index are shown: rank 3 lights indices 0 to 2 and hides the
            // other five.
            for (int i = 0; i < m_sprRankupPoint.Length; ++i )
            {
                if (i < card.rank)
                {
                    m_sprRankupPoint[i].gameObject.SetActive(true);
                }
                else
                {
                    m_sprRankupPoint[i].gameObject.SetActive(false);
                }
            }
            // The label shows the experience still needed and the bar shows the fraction gained:
            // exp 30 of 120 gives 90 and 0.25.
            m_lbExp.text = Global.getText(64) + (card.getNextEXP() - card.exp).ToString();
            m_progressExp.value = (float)card.exp / (float)card.getNextEXP();
            // The NGUI colour tag tints the "/limit" part of the level text.
            m_lbLevel.text = card.level.ToString() + "[E5C97C]/" + card.getCardLimitLevel().ToString();
            m_lbTotalScore.text = card.battle_score.ToString();
            // The sprite name is built from the function id, e.g. function 3 gives
            // "ui_profession3".
            m_sprWeaponType.spriteName = "ui_profession" + card.template.function.ToString();
            m_lbStar.text = string.Empty;
            // One "star" string is appended per star, starting from an empty label.
            for (int i = 0; i < card.star; ++i)
            {
                m_lbStar.text += "star";
            }
            Database._function function = Global.getTemplate("function", card.template.function) as Database._function;
            
            // A name is shown only when the lookup returns that template type; otherwise the label
            // is left empty.
            m_lbFunction.text = null != function ? function.name : string.Empty;

            Database._profession profession = Global.getTemplate("profession", card.template.profession) as Database._profession;

            m_lbProfession.text = null != profession ? profession.name : string.Empty;

            Database._faction faction = Global.getTemplate("faction", card.template.faction) as Database._faction;

            m_lbFaction.text = null != faction ? faction.name : string.Empty;
        }
}
