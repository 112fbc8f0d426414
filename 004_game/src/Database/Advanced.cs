/*
 * Describes one advanced formula, made either from a server formula record or from an owned card.
 * In both cases make resolves the formula template and fills the product icon, portrait and star.
 * materialIsEnough checks the template's conditions against the global character's materials and
 * cards.
 */
using game.net.data.StoC;
using Database;

namespace Database
{
    public class Advanced : _character_advanced_formula
    {
        public _advanced_formula template;
        public string icon;
        public string portrait;
        public _card_template card_template;
        public _card_template weapon_template;
        public string keyMaterialFace = null;
        public byte star = 0;
        public Advanced(game.net.data.StoC.db_character_advanced_formula d)
        {
            Set(d);
            m_formulaType = FormulaType.kFormula;
            make(d.idformula);
        }

        /// <summary>
        /// A card-based entry uses the card template's object id as the formula id, with a count of
        /// 1.
        /// </summary>
        public Advanced(Database.Card card)
        {
            idformula = card.template.idobject;
            count = 1;
            m_formulaType = FormulaType.kCard;
            make(card.template.idobject);
            
        }

        public enum FormulaType
        {
            kCard = 0,
            kFormula = 1,
            kCardComposIntoAndDecompos = 2,
        }
        public FormulaType m_formulaType;

        /// <summary>
        /// Fills the display fields from the formula's product_type: 1 for a card, 3 for a weapon
        /// and 5 for a material. If the template is missing or the type is another value, icon and
        /// portrait stay null and star stays 0.
        /// </summary>
        public void make(uint id)
        {
            template = global::Global.getTemplate("advanced_formula", id) as _advanced_formula;
            if (template == null) return;
            if (template.product_type == 1)
            {
                card_template = global::Global.getTemplate("card_template", (uint)template.product_id) as _card_template;
                UnitModel unitModel = global::Global.getUnitModel(card_template.model);
                icon = unitModel.icon;
                portrait = unitModel.portrait;
                // When an unlock key exists, card_template is replaced by the key card's template.
                // The star assigned below then comes from the key card, not the product card.
                if (template.unlock_key_id != 0)//解锁物有id，要做一张卡片
                {
                    card_template = global::Global.getTemplate("card_template", template.unlock_key_id) as _card_template;
                    unitModel = global::Global.getUnitModel(card_template.model);
                    keyMaterialFace = unitModel.icon;
                }                
                star = card_template.star;
            }
            else if (template.product_type == 3)//武器
            {
                card_template = weapon_template = global::Global.getTemplate("card_template", (uint)template.product_id) as _card_template;
                icon = "icon/face/face_" + weapon_template.icon;
                star = weapon_template.star;
            }
            else if (template.product_type == 5)//材料
            {                
                icon = "icon/material/material_" + template.product_id;
                // The star is the product id divided by 256. For product_id 773 the star is 3 and
                // the icon is icon/material/material_773.
                int starNum = template.product_id / 256;
                star = (byte)starNum;
            }
        }
        /// <summary>
        /// Returns false at the first condition that is not met. Type 7 needs at least param1 of
        /// material param0, and type 8 needs any card with template param0. Other condition types
        /// are ignored, and an empty list returns true.
        /// </summary>
        public bool materialIsEnough()
        {
            for (int i = 0; i < template.m_advanced_conditions.Count; i++)
            {
                _advanced_condition advanceCondition = template.m_advanced_conditions[i];
                if (advanceCondition.treasure_type == 7)//材料
                {
                    if (!global::Global.character_.rankup_materials.ContainsKey((uint)advanceCondition.param0))
                    {
                        return false;
                    }
                    else if (global::Global.character_.rankup_materials[(uint)advanceCondition.param0].count <
                        advanceCondition.param1)
                    {
                        return false;
                    }
                }
                else if (advanceCondition.treasure_type == 8)//卡牌
                {
                    bool isContains = false;
                    // Only checks that such a card exists; the condition's count is not compared
                    // here.
                    foreach (Card card in global::Global.character_.cards.Values)
                    {
                        if (card.idcard_template == (uint)advanceCondition.param0)
                        {
                            isContains = true;
                        }
                    }
                    if (!isContains)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
    }
}
