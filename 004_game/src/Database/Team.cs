/*
 * Holds a team as ten card-id slots inherited from the record: five role slots, each with a
 * position, and five adviser slots. It mirrors those slots in two Card lists resolved through
 * Global.character_.GetCard. Every mutator updates both the slots and the lists and sets
 * m_bChanged. Role slots are filled at the first empty one, while adviser slots are kept packed in
 * list order. Helpers report membership, fullness, total cost and battle score, and makeTeam
 * builds a team from preset units.
 */
using game.net.data.StoC;
using System.Collections.Generic;
using Database;

namespace Database
{
    public class Team : _character_team
    {
        public int morale;
        /// <summary>
        /// m_bChanged is set by SetRole, RemRole, RemRoleBySameTemplateAndAlias, SetRolePos,
        /// SetAdviser, RemAdviser and RemAdviserBySameTemplateAndAlias. None of them clears it.
        /// </summary>
        public bool m_bChanged;
        public List<Card> roles = new List<Card>();
        public List<Card> advisers = new List<Card>();
        public bool m_isUse = true;
        public bool m_isStrategyTeam = false;

        public Team()
        {

        }
        
        /// <summary>
        /// The roles list copies every entry, nulls included, at its index. Only non-null entries
        /// at indexes 0 to 4 write role1 to role5. The advisers list is copied as given, and this
        /// constructor writes no adviser slot ids.
        /// </summary>
        public Team(List<Card> roleslist, List<Card> adviserslist)
        {
            for (int i = 0; i < roleslist.Count; i++)
            {
                roles.Add(roleslist[i]);
                if (roleslist[i] == null)
                {
                    continue;
                }
                if (i == 0)
                {
                    role1 = roleslist[i].id;
                }
                else if (i == 1)
                {
                    role2 = roleslist[i].id;
                }
                else if (i == 2)
                {
                    role3 = roleslist[i].id;
                }
                else if (i == 3)
                {
                    role4 = roleslist[i].id;
                }
                else if (i == 4)
                {
                    role5 = roleslist[i].id;
                }
            }
            for (int i = 0; i < adviserslist.Count; i++)
            {
                advisers.Add(adviserslist[i]);
            }
        }

        /// <summary>
        /// A slot whose id does not resolve to an owned card, such as 0, is skipped. The lists can
        /// therefore be shorter than five and do not keep slot positions. Roles are then sorted by
        /// sortID, while advisers stay in slot order.
        /// </summary>
        public Team(db_character_team d)
        {
            Set(d);

            if (Global.character_.GetCard(role1) != null)
                roles.Add(Global.character_.GetCard(role1));

            if (Global.character_.GetCard(role2) != null)
                roles.Add(Global.character_.GetCard(role2));

            if (Global.character_.GetCard(role3) != null)
                roles.Add(Global.character_.GetCard(role3));

            if (Global.character_.GetCard(role4) != null)
                roles.Add(Global.character_.GetCard(role4));

            if (Global.character_.GetCard(role5) != null)
                roles.Add(Global.character_.GetCard(role5));

            SortCards(roles);

            if (Global.character_.GetCard(adviser1) != null)
                advisers.Add(Global.character_.GetCard(adviser1));

            if (Global.character_.GetCard(adviser2) != null)
                advisers.Add(Global.character_.GetCard(adviser2));

            if (Global.character_.GetCard(adviser3) != null)
                advisers.Add(Global.character_.GetCard(adviser3));

            if (Global.character_.GetCard(adviser4) != null)
                advisers.Add(Global.character_.GetCard(adviser4));

            if (Global.character_.GetCard(adviser5) != null)
                advisers.Add(Global.character_.GetCard(adviser5));
        }

        /// <summary>
        /// Rebuilds each list from the slots that resolve to an owned card, as the constructor
        /// does.
        /// </summary>
        public void UpdateTeam()
        {
            roles.Clear();
            advisers.Clear();

            if (Global.character_.GetCard(role1) != null)
                roles.Add(Global.character_.GetCard(role1));

            if (Global.character_.GetCard(role2) != null)
                roles.Add(Global.character_.GetCard(role2));

            if (Global.character_.GetCard(role3) != null)
                roles.Add(Global.character_.GetCard(role3));

            if (Global.character_.GetCard(role4) != null)
                roles.Add(Global.character_.GetCard(role4));

            if (Global.character_.GetCard(role5) != null)
                roles.Add(Global.character_.GetCard(role5));

            SortCards(roles);

            if (Global.character_.GetCard(adviser1) != null)
                advisers.Add(Global.character_.GetCard(adviser1));

            if (Global.character_.GetCard(adviser2) != null)
                advisers.Add(Global.character_.GetCard(adviser2));

            if (Global.character_.GetCard(adviser3) != null)
                advisers.Add(Global.character_.GetCard(adviser3));

            if (Global.character_.GetCard(adviser4) != null)
                advisers.Add(Global.character_.GetCard(adviser4));

            if (Global.character_.GetCard(adviser5) != null)
                advisers.Add(Global.character_.GetCard(adviser5));
        }

        /// <summary>
        /// SetRole rejects a card already in either list. It writes the id into the first zero slot
        /// in the order role1 to role5, then re-sorts the list.
        /// </summary>
        public bool SetRole(Card d)
        {
            if (roles.Contains(d))
                return false;

            if (advisers.Contains(d))
                return false;

            if (role1 == 0)
                role1 = d.id;
            else if (role2 == 0)
                role2 = d.id;
            else if (role3 == 0)
                role3 = d.id;
            else if (role4 == 0)
                role4 = d.id;
            else if (role5 == 0)
                role5 = d.id;

            roles.Add(d);

            SortCards(roles);
            m_bChanged = true;

            return true;
        }

        /// <summary>
        /// RemRole clears only the first slot whose id equals the card's id, and resets that slot's
        /// position to 0.
        /// </summary>
        public bool RemRole(Card d)
        {
            if (!roles.Contains(d))
                return false;

            if (role1 == d.id)
            {
                role1 = 0;
                role1_pos = 0;
            } 
            else if (role2 == d.id)
            {
                role2 = 0;
                role2_pos = 0;
            }
            else if (role3 == d.id)
            {
                role3 = 0;
                role3_pos = 0;
            }
            else if (role4 == d.id)
            {
                role4 = 0;
                role4_pos = 0;
            }
            else if (role5 == d.id)
            {
                role5 = 0;
                role5_pos = 0;
            }
            
            roles.Remove(d);
            m_bChanged = true;

            return true;
        }

        /// <summary>
        /// Two cards match if their template ids are equal, or if both aliases are non-empty and
        /// equal. A null card never matches.
        /// </summary>
        public bool isSameTemplateOrAlias(Card _card1, Card _card2)
        {
            if (_card1 == null || _card2 == null)
                return false;

            if(_card1.template.id == _card2.template.id)
            {
                return true;
            }
            else
            {
                if (string.IsNullOrEmpty(_card1.template.alias) || string.IsNullOrEmpty(_card2.template.alias))
                    return false;

                if (_card1.template.alias == _card2.template.alias)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The scan keeps the last list index that matches by template id or by alias, so only that
        /// one list entry is removed. The slot pass afterwards clears every role slot whose card
        /// matches by template or alias. For example, a card sharing an alias with the cards in
        /// role2 and role4 zeroes both of those slots.
        /// </summary>
        public bool RemRoleBySameTemplateAndAlias(Card card)
        {
            uint cardTemplate = card.idcard_template;
            int cardIndex = -1;
            for (int i = 0; i < roles.Count; i++)
            {
                uint template = roles[i].idcard_template;
                if (template == cardTemplate)
                {
                    cardIndex = i;
                }

                if (string.IsNullOrEmpty(roles[i].template.alias) == false &&
                    roles[i].template.alias.Equals(card.template.alias))
                {
                    cardIndex = i;
                }
            }

            if (cardIndex < 0)
                return false;

            Card role1Card = Global.character_.GetCard(this.role1);
            if (isSameTemplateOrAlias(role1Card, card))
            {
                role1 = 0;
                role1_pos = 0;
            }

            Card role2Card = Global.character_.GetCard(this.role2);
            if (isSameTemplateOrAlias(role2Card, card))
            {
                role2 = 0;
                role2_pos = 0;
            }

            Card role3Card = Global.character_.GetCard(this.role3);
            if (isSameTemplateOrAlias(role3Card, card))
            {
                role3 = 0;
                role3_pos = 0;
            }

            Card role4Card = Global.character_.GetCard(this.role4);
            if (isSameTemplateOrAlias(role4Card, card))
            {
                role4 = 0;
                role4_pos = 0;
            }

            Card role5Card = Global.character_.GetCard(this.role5);
            if (isSameTemplateOrAlias(role5Card, card))
            {
                role5 = 0;
                role5_pos = 0;
            }

            roles.RemoveAt(cardIndex);
            m_bChanged = true;
            return true;
        }

        /// <summary>
        /// Index 0 to 4 selects role1_pos to role5_pos. An index above 4 or a pos above 12 returns
        /// without any change and without setting m_bChanged.
        /// </summary>
        public void SetRolePos(uint index, byte pos)
        {
            if (index > 4 || pos > 12) return;

            switch (index)
            {
                case 0:
                    role1_pos = pos;
                    break;
                case 1:
                    role2_pos = pos;
                    break;
                case 2:
                    role3_pos = pos;
                    break;
                case 3:
                    role4_pos = pos;
                    break;
                case 4:
                    role5_pos = pos;
                    break;
            }

            m_bChanged = true;
        }

        /// <summary>
        /// Capacity comes from Global.character_.adviser_count, not from the five slots. The new
        /// card takes the slot matching its list index, which keeps adviser slots packed.
        /// </summary>
        public bool SetAdviser(Card d)
        {
            if (advisers.Contains(d))
                return false;

            if (roles.Contains(d))
                return false;

            if (Global.character_.adviser_count <= advisers.Count)
                return false;

            advisers.Add(d);

            set_adviser_id_from_index(advisers.Count - 1, d.id);
            m_bChanged = true;
            return true;
        }

        /// <summary>
        /// After removal, every slot from the removed index to the fifth is rewritten from the
        /// shifted list, with 0 past its end. Removing index 1 from three advisers puts the old
        /// third id in adviser2 and 0 in adviser3 to adviser5.
        /// </summary>
        public bool RemAdviser(Card d)
        {
            int idx = advisers.IndexOf(d);
            if (idx < 0)
                return false;

            advisers.RemoveAt(idx);

            for (int i = idx; i < 5; i++)
            {
                set_adviser_id_from_index(i, i < advisers.Count ? advisers[i].id : 0);
            }
            m_bChanged = true;
            return true;
        }

        /// <summary>
        /// As with roles, the last matching list index wins. The slots are then repacked from that
        /// index in the same way as RemAdviser.
        /// </summary>
        public bool RemAdviserBySameTemplateAndAlias(Card d)
        {
            uint cardTemplate = d.idcard_template;
            int cardIndex = -1;
            for (int i = 0; i < advisers.Count; i++)
            {
                uint template = advisers[i].idcard_template;
                if (template == cardTemplate)
                {
                    cardIndex = i;
                }

                if (string.IsNullOrEmpty(advisers[i].template.alias) == false &&
                    advisers[i].template.alias.Equals(d.template.alias))
                {
                    cardIndex = i;
                }
            }

            if (cardIndex < 0)
                return false;

            advisers.RemoveAt(cardIndex);

            for (int i = cardIndex; i < 5; i++)
            {
                set_adviser_id_from_index(i, i < advisers.Count ? advisers[i].id : 0);
            }
            m_bChanged = true;
            return true;
        }

        /// <summary>
        /// An index outside 0 to 4 is ignored.
        /// </summary>
        void set_adviser_id_from_index(int index, uint id)
        {
            if (index == 0)
                adviser1 = id;
            else if (index == 1)
                adviser2 = id;
            else if (index == 2)
                adviser3 = id;
            else if (index == 3)
                adviser4 = id;
            else if (index == 4)
                adviser5 = id;
        }

        public void SortCards(List<Card> list_cards)
        {
            // Sorts in ascending order of sortID, in place.
            list_cards.Sort(delegate (Card a, Card b)
            {
                return a.sortID.CompareTo(b.sortID);
            });
        }

        public bool isEmpty()
        {
            if (roles == null || advisers == null)
                return true;

            if (roles.Count == 0 && advisers.Count == 0)
                return true;

            return false;
        }

        public bool isCardInRoleTeam(uint cardID)
        {
            // Id 0 marks an empty slot, so it is never reported as a member.
            if (cardID == 0) return false;

            // Membership here is read from the slot ids, not from the roles list.
            if (cardID == role1 || cardID == role2 || cardID == role3 || cardID == role4 || cardID == role5)
                return true;
            
            return false;
        }

        public bool isCardInAdviser(uint cardID)
        {
            if (cardID == 0) return false;
            if (cardID == adviser1 || cardID == adviser2 || cardID == adviser3 || cardID == adviser4 || cardID == adviser5)
                return true;

            return false;
        }

        public bool isCardInTeam(uint cardID)
        {
            return isCardInRoleTeam(cardID) 
                || isCardInAdviser(cardID);
        }

        public bool isSoldierFull()
        {
            // Full means five list entries, whatever the role slots hold.
            if (roles.Count >= 5)
                return true;

            return false;
        }

        public bool isAdviserFull()
        {
            // This fixed limit of five is independent of the adviser_count capacity that
            // SetAdviser checks.
            if (advisers.Count >= 5)
                return true;

            return false;
        }

        public int getSoldierTotalCost()
        {
            int cost = 0;
            
            foreach (Card d in roles)
            {
                cost += d.cost;
            }
            return cost;
        }

        public int getAdviserTotalCost()
        {
            int cost = 0;
            
            foreach (Card d in advisers)
            {
                cost += d.cost;
            }
            return cost;
        }

        /// <summary>
        /// Role cards add their battle_score and advisers add their battle_score_adviser. For
        /// example, two roles of 100 and one adviser worth 30 give 230.
        /// </summary>
        public int battle_score
        {
            get
            {
                int score = 0;
                List<Card> list_cards = roles;
                for (int i = 0; i < list_cards.Count; i++)
                {
                    score += list_cards[i].battle_score;
                }
                list_cards = advisers;
                for (int i = 0; i < list_cards.Count; i++)
                {
                    score += list_cards[i].battle_score_adviser;
                }
                return score;
            }
        }

        /// <summary>
        /// Returns the first role, in list order, for which Card.getRoleQuest yields a quest, or
        /// null if none does.
        /// </summary>
        public Card CanUnlockSpecInRoles()
        {
            for (int i = 0; i < roles.Count; i++)
            {
                Card card = roles[i];
                Quest q = Card.getRoleQuest(card.template);
                if (q != null)
                    return card;
            }
            return null;
        }

        public Card CanUnlockSpecInAdvisers()
        {
            for (int i = 0; i < advisers.Count; i++)
            {
                Card card = advisers[i];
                Quest q = Card.getRoleQuest(card.template);
                if (q != null)
                    return card;
            }
            return null;
        }

        /// <summary>
        /// makeTeam builds new cards from each unit's template id and level, without looking up
        /// owned cards. Units with template 0 are skipped, and the status value picks role or
        /// adviser. Adviser additions still obey Global.character_.adviser_count.
        /// </summary>
        public static Team makeTeam(List<PresetTeamUnit> pt_units)
        {
            Team result = new Team();
            for (int i = 0; i < pt_units.Count; i++)
            {
                if (pt_units[i].idcard_template != 0)
                {
                    Card temp = new Card(pt_units[i].idcard_template,(ushort) pt_units[i].level);
                    if (pt_units[i].status == game.net.data.StoC.PresetTeamUnit.STATUS.E_ROLE)
                    {
                        result.SetRole(temp);
                    }
                    else if (pt_units[i].status == game.net.data.StoC.PresetTeamUnit.STATUS.E_ADVISER)
                    {
                        result.SetAdviser(temp);
                    }
                }
            }
            return result;
        }
    }
}
