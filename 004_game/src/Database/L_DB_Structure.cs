/*
 * Wraps server records from game.net.data.StoC and static templates looked up through
 * Global.getTemplate into client-side game objects: mail, NPC cards, playback trees, poster
 * promotions, quests with their sub-quests and drops, quest battle reports, scenarios, seven-day
 * targets, shop items and strategy cities. Most constructors first call Set to copy a server
 * record into the inherited fields, then resolve template ids into related objects. Quest is the
 * centre: Make builds its QuestSub list, QuestPassed and QuestFinished write results back into
 * Global.character_, and StrategyCity creates its quest through Global.character_.newQuest. Many
 * constructors and properties read Global.character_, so the character must be loaded before these
 * objects are built or queried.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Database
{
    /// <summary>
    /// 邮件结构体
    /// </summary>
    public class Mail : _character_mail
    {
        /// <summary>
        /// The constructor below does not fill this list, so it starts empty.
        /// </summary>
        public LeanList<MailAttachment> attachments = new LeanList<MailAttachment>();

        public Mail(game.net.data.StoC.db_character_mail d)
        {
            Set(d);
        }
    }

    /// <summary>
    /// 邮件附件结构体
    /// </summary>
    public class MailAttachment : _character_mail_attachment
    {
        public Treasure bonus;

        public MailAttachment(game.net.data.StoC.db_character_mail_attachment d)
        {
            Set(d);
            // Built after Set because idtreasure_type, param0 and param1 are inherited fields that
            // Set has just filled from the record.
            bonus = new Treasure(idtreasure_type, param0, param1);
        }
    }

    /// <summary>
    /// npc结构体
    /// </summary>
    public class Npc
    {
        public string name;
        public UnitModel model;
        public Card card;

        /// <summary>
        /// Builds a display Card for the NPC from three templates: the unit gives the model and
        /// base stats, the unit template gives the model key and a fallback function, and the card
        /// template is optional.
        /// </summary>
        public Npc(uint idunit, string _name, uint level, uint idcard_template)
        {
            name = _name;

            _unit unit = Global.getTemplate("unit", idunit) as _unit;
            _unit_template unit_temp = Global.getTemplate("unit_template", unit.unit_template_id) as _unit_template;
            _card_template card_temp = Global.getTemplate("card_template", idcard_template) as _card_template;

            model = Global.getUnitModel(unit_temp.model);
            card = new Card();
            card.icon = model.icon;
            card.unit_model = model;
            card.unit_animation = model.animation;
            card.animator_setting = model.animator_setting;
            card.level = (ushort)level;

            // The chained assignment stores one new _rank both on card.new_advanced_template and
            // in the local, so the four stat writes below land on the card's rank.
            _rank rank = card.new_advanced_template = new _rank();
            rank.hp = unit.hp;
            rank.hp_modify = unit.hp_add;
            rank.attack = unit.attack;
            rank.attack_modify = unit.attack_add;

            card.template = card_temp;
            // When idcard_template does not resolve, a stand-alone card template is made with type
            // 1, star 3, weapon 1, the unit template's function and the NPC's own name.
            if (card.template == null)
            {
                card.template = new _card_template();
                card.template.function = unit_temp.function;
                card.template.type = 1;
                card.template.star = 3;
                card.template.weapon = 1;
                card.template.name = name;
            }
            card.weapon = new Weapon();
            card.level = 1;
            // Reads card.template.weapon after the fallback step, so the weapon template comes
            // from either the real card template or the fallback's weapon id 1.
            card.weapon.template = Global.getTemplate("weapon_template", card.template.weapon) as _weapon_template;
        }
    }

    public class PlaybackNode
    {
        public _playback_node template;
        public bool unlocked;
        public PlaybackNode(_playback_node d)
        {
            template = d;

            // A prev_quest of 0 means the node has no prerequisite. Otherwise the node is unlocked
            // only when the character holds that quest and it is finished; in every other case
            // unlocked keeps its default of false.
            if (d.prev_quest == 0)
            {
                unlocked = true;
            }
            else
            {
                Quest quest = Global.character_.GetQuest(d.prev_quest);
                if (quest != null && quest.finished)
                {
                    unlocked = true;
                }
            }
        }
    }
    public class PlaybackChapter
    {
        public _playback_chapter template;
        public List<PlaybackNode> nodes = new List<PlaybackNode>();
        public bool unlocked;
        public bool is_outside;
        public PlaybackChapter(_playback_chapter d)
        {
            template = d;
            _playback temp = Global.getTemplate("playback", d.idplayback) as _playback;
            // is_outside is true only when the owning playback template has type 2.
            is_outside = temp.type == 2;
            nodes.Clear();
            // Only unlocked nodes are kept, and the chapter counts as unlocked as soon as one node
            // is. Example: three nodes where only the first node's prerequisite quest is finished
            // gives nodes.Count == 1 and unlocked == true.
            for (int i = 0; i < d.m_playback_nodes.Count; i++)
            {
                PlaybackNode node = new PlaybackNode(d.m_playback_nodes[i]);
                if (node.unlocked)
                {
                    nodes.Add(node);
                    unlocked = true;
                }
            }
        }
    }
    public class Playback
    {
        public _playback template;
        public List<PlaybackChapter> chapters = new List<PlaybackChapter>();
        public bool unlocked;
        public Playback(_playback d)
        {
            template = d;
            chapters.Clear();
            // Applies the same filter one level up: a chapter is kept only if it has at least one
            // unlocked node, and the playback is unlocked if any chapter is.
            for (int i = 0; i < d.m_playback_chapters.Count; i++)
            {
                PlaybackChapter chapter = new PlaybackChapter(d.m_playback_chapters[i]);
                if (chapter.unlocked)
                {
                    chapters.Add(chapter);
                    unlocked = true;
                }
            }
        }
    }



    /// <summary>
    /// 海报促销结构体
    /// </summary>
    public class PosterPromotion : _character_poster_promotion
    {
        public _poster_promotion template;
        public Treasure cost;
        public Treasure bonus;
        //道具id
        public _event_shop_item shop_item;
        public int priority;
        public PosterPromotion(_poster_promotion d)
        {
            id = d.id;
            template = d;
            // Only type 2 resolves a shop item. For every other type shop_item, cost and bonus
            // stay null, and priority is never set by this constructor.
            if (template.type == 2)
            {//道具类型
                shop_item = Global.getTemplate("event_shop_item", template.itemid) as _event_shop_item;

                // If itemid does not resolve to a shop item, cost and bonus also stay null.
                if (shop_item != null)
                {
                    cost = new Treasure(shop_item.cost_treasure_type, shop_item.cost_param0, shop_item.cost_param1);
                    bonus = new Treasure(shop_item.treasure_type, shop_item.param0, shop_item.param1);

                }

            }
        }
    }


    /// <summary>
    /// quests结构体
    /// </summary>
    public class Quest : _character_quest
    {
        public _quest template;
        //游戏评分id
        public _quest_count cur_quest_count;
        public Treasure drop;
        //对应子任务列表
        public List<QuestSub> subs = new List<QuestSub>();
        public bool prev_unlocked;
        public byte prev_drop_got;
        public byte prev_star;
        public byte prev_progress;
        public uint prev_count;
        public bool prev_passed;
        public bool prev_finished;
        public global::LeanList<Treasure> final_bonus;
        //上阵武将头像（用于副本任务显示WS）
        public string m_icon;
        public _card_template cardTemplate;
        public string m_roleTexIcon; // 武将头像（用于剧本副本展示）

        /// <summary>
        /// Copies the server quest, then snapshots the received values into the prev_* fields
        /// before Make runs. Later calls such as QuestPassed change the live fields, while the
        /// prev_* fields keep what the server sent until they are updated on purpose.
        /// </summary>
        public Quest(game.net.data.StoC.Quest d)
        {
            Set(d.quest);
            prev_unlocked = unlocked;
            prev_drop_got = drop_got;
            prev_star = star;
            prev_progress = progress;
            prev_count = count;
            prev_passed = passed;
            prev_finished = finished;
            // idquest is available here only because Set has already copied it from d.quest.
            _quest t = Global.getTemplate("quest", idquest) as _quest;
            Make(d, t);
        }

        /// <summary>
        /// Builds a quest from its template alone, with no server record, so Make gives every
        /// sub-quest a progress of 0.
        /// </summary>
        public Quest(_quest q)
        {
            idquest = q.id;
            Make(null, q);
        }

        /// <summary>
        /// Sub-quests are added in template order, and cur_sub relies on that order when it uses
        /// progress as an index. Each server entry whose idquest_sub matches is added, with no
        /// break after the first match. A template sub with no server entry gets a synthetic record
        /// with progress 0, so subs never has fewer entries than the template.
        /// </summary>
        void Make(game.net.data.StoC.Quest d, _quest q)
        {
            template = q;
            if (template != null)
            {
                makeDrop();
            }

            for (int i = 0; i < template.m_quest_subs.Count; i++)
            {
                _quest_sub qs = template.m_quest_subs[i];
                bool found = false;
                if (d != null)
                {
                    for (int j = 0; j < d.subs.Count; j++)
                    {
                        if (d.subs[j].idquest_sub == qs.id)
                        {
                            subs.Add(new QuestSub(d.subs[j]));
                            found = true;
                        }
                    }
                }

                if (!found)
                {
                    game.net.data.StoC.db_character_quest_sub sq = new game.net.data.StoC.db_character_quest_sub();
                    sq.idquest = qs.idquest;
                    sq.idquest_sub = qs.id;
                    sq.progress = 0;
                    subs.Add(new QuestSub(sq));
                }
            }

            // An idowner of 1000 or more is read as a card template id. m_icon becomes
            // "icon/chapter/character" plus the quality that Global.getQuality derives from the
            // card's star, and m_roleTexIcon is the unit model icon.
            if (template.idowner >= 1000)
            {
                cardTemplate = Global.getTemplate("card_template", template.idowner) as _card_template;
                m_icon = "icon/chapter/character" + Global.getQuality(cardTemplate.star);
                UnitModel model = Global.getUnitModel(cardTemplate.model);
                m_roleTexIcon = model.icon;
            }
        }

        /// <summary>
        /// 获得子任务
        /// </summary>
        public QuestSub cur_sub
        {
            get
            {
                // Uses progress as an index into subs and clamps it to the last entry. Example:
                // with three subs, progress 1 gives subs[1], progress 5 gives subs[2], and an
                // empty list gives null.
                if (subs.Count == 0)
                    return null;

                if (progress >= subs.Count)
                    return subs[subs.Count - 1];
                return subs[(int)progress];
            }
        }

        /// <summary>
        /// 任务奖励
        /// </summary>
        public void makeDrop()
        {
            // Quests whose play_type is not 5 take one drop from template.drop. Play type 5
            // instead chooses a tier from m_quest_counts based on the current count.
            if (template.play_type != 5)
            {
                _quest_drop d = Global.getTemplate("quest_drop", template.drop) as _quest_drop;
                if (d != null)
                {
                    drop = new Treasure(d.treasure_type, d.param0, d.param1);
                }
            }
            else
            {
                // Picks the first tier, in list order, whose count threshold is above the quest's
                // count. Example: thresholds 10, 20, 30 with count 15 choose the 20 tier.
                for (int i = 0; i < template.m_quest_counts.Count; ++i)
                {
                    _quest_count qc = template.m_quest_counts[i];
                    if (qc.count > count)
                    {
                        cur_quest_count = qc;
                        break;
                    }
                }
                // When no threshold is above count (for example count 30 with the thresholds
                // above), the last tier is used and the quest is marked finished. prev_finished is
                // set at the same time so the snapshot does not show a change.
                if (cur_quest_count == null && template.m_quest_counts.Count > 0)
                {
                    cur_quest_count = template.m_quest_counts[template.m_quest_counts.Count - 1];
                    prev_finished = finished = true;
                }
                if (cur_quest_count != null)
                {
                    _quest_drop d = Global.getTemplate("quest_drop", cur_quest_count.drop) as _quest_drop;
                    if (d != null)
                    {
                        drop = new Treasure(d.treasure_type, d.param0, d.param1);
                    }
                }

            }
        }

        /// <summary>
        /// 等级是否解锁
        /// </summary>
        public bool real_unlocked
        {
            get
            {
                // For type 4 quests the card-level gate is checked first. It applies even when the
                // quest is already unlocked, so a card whose max level is below
                // template.card_level blocks the quest.
                if (template.type == 4)//将史
                {
                    if (Global.character_.getCardMaxLevel(template.idowner) < template.card_level)
                        return false;
                }

                if (unlocked)//解锁
                    return true;

                // If the previous quest has passed or finished, unlocked is set here and stays
                // true, so later reads return at the unlocked check. A prev_quest the character
                // does not hold fails the pattern match and gives false.
                if (Global.character_.GetQuest(template.prev_quest) is Quest quest)
                {
                    if (quest.passed || quest.finished)
                    {
                        unlocked = true;
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// 任务评分
        /// </summary>
        public byte sweep_star
        {
            get
            {
                // Below three stars, the star value is replaced by the param1 of the
                // accomplishment keyed by Accomplish.accomplish_id(14, idquest, 0), cast to byte,
                // if the character has that accomplishment. Otherwise the quest's own star is
                // returned.
                if (star < 3)
                {//不是满星，读以前的成果
                    ulong id = Accomplish.accomplish_id(14, (int)idquest, 0);
                    if (Global.character_.accomplishs.ContainsKey(id))
                        return (byte)Global.character_.accomplishs[id].param1;
                    else
                        return star;
                }
                else
                    return star;
            }
        }

        /// <summary>
        /// 是否可以玩
        /// </summary>
        /// <returns></returns>
        public bool isPrevQuestScenarioUnlocked()
        {
            // True only when the previous quest exists, its template play_type is 4 and it is
            // unlocked.
            Quest prev = Global.character_.GetQuest(template.prev_quest);
            if (prev != null && prev.template.play_type == 4 && prev.unlocked)
                return true;
            return false;
        }

        /// <summary>
        /// 是否为任务
        /// </summary>
        public static bool isactivity_quest(uint id)
        {
            // Returns false for an unknown id. Otherwise it is true for quest types 8, 9 and 10.
            _quest q = Global.getTemplate("quest", id) as _quest;
            return q != null && (q.type == 8 || q.type == 9 || q.type == 10);
        }

        /// <summary>
        /// 是否为战役
        /// </summary>
        public static bool iscampaign_quest(uint id)
        {
            // Returns false for an unknown id. Otherwise it is true only for quest type 3.
            _quest q = Global.getTemplate("quest", id) as _quest;
            return q != null && (q.type == 3);
        }

        /// <summary>
        /// Quest解锁
        /// </summary>
        public void QuestPassed()
        {
            // Each unlock entry is dispatched by its type, 1 to 8. Any other type is ignored.
            _quest quest = template;
            // 任务通过，添加通过标记
            for (int i = 0; i < quest.m_quest_unlocks.Count; i++)
            {
                _quest_unlock unlock = quest.m_quest_unlocks[i];
                //解锁关卡
                if (unlock.type == 1)
                {
                    // Quest types 12 and 13 unlock a strategy city instead of a regular city.
                    if (quest.type != 12 && quest.type != 13)
                        Global.character_.UnlockCity(unlock.idobject);
                    else
                        Global.character_.UnlockStrategyCity(unlock.idobject);
                }
                //通关剧本
                else if (unlock.type == 2)
                {
                    Global.character_.setScenario(unlock.idobject, true, false);
                }
                //解锁战役
                else if (unlock.type == 3)
                {
                    // 解锁战役
                    Global.character_.newCampaign(unlock.idobject);
                }
                //解锁系统：国战，成就系统，玩吧，强化
                else if (unlock.type == 4)
                {
                    Global.character_.newSystem((byte)unlock.idobject);
                }
                //通关战役
                else if (unlock.type == 5)
                {
                    // Type 5 ignores unlock.idobject. It takes this quest's idowner as a city id
                    // and finishes that city's campaign.
                    _city city = Global.getTemplate("city", template.idowner) as _city;
                    _campaign camp = Global.getTemplate("campaign", city.idcampaign) as _campaign;
                    Global.character_.finishCampaign(camp.id);
                }
                //新增教学
                else if (unlock.type == 6)
                {
                    Global.character_.newTeaching(unlock.idobject);
                }
                //新增活动
                else if (unlock.type == 7)
                {
                    // Besides unlocking the activity, an outside activity has its id queued in
                    // Global.m_outsideShowAnimId.
                    CharacterActivity act = Global.character_.getActivity(unlock.idobject);
                    act.unlocked = true;
                    if (act.isOutsideActivity())
                    {
                        Global.m_outsideShowAnimId.Add(act.id);
                    }
                }
                //杀小怪解锁挑战boss
                else if (unlock.type == 8)
                {
                    // Only bosses already present in event_bosss are flagged. Unknown ids are
                    // skipped.
                    if (Global.character_.event_bosss.ContainsKey(unlock.idobject))
                    {
                        Global.character_.event_bosss[unlock.idobject].unlocked = true;
                    }
                }
            }



            // 增加解锁后续任务
            for (int i = 0; i < quest.m_quest_nexts.Count; i++)
            {
                // Every next quest that the character holds is unlocked.
                Quest unlockquest = Global.character_.GetQuest(quest.m_quest_nexts[i].id);
                if (unlockquest != null)
                {
                    unlockquest.unlocked = true;

                    //非当前探寻任务不体现在prev内。
                    if (quest.idowner != unlockquest.template.idowner ||
                        quest.play_type == 4) // 显示剧本的任务也需要
                    {
                        // In all other cases prev_unlocked keeps its earlier value while unlocked
                        // is now true.
                        unlockquest.prev_unlocked = unlockquest.unlocked;
                    }
                }
            }

            // After a type 12 quest passes, every city of the owning campaign is checked. The city
            // whose only quest has type 13 is remembered. If every other city has a strategy city
            // with a passed only-quest, the remembered city's status is set to 3. A missing
            // strategy city or missing quest counts as not finished.
            if (quest.type == 12)// 攻城
            {
                StrategyCity allQuestCity = null;
                City city = Global.character_.citys[quest.idowner];
                if (city != null)
                {
                    Campaign c = Global.character_.campaigns[city.template.idcampaign];
                    bool allfinish = true;
                    if (c == null)
                        allfinish = false;

                    foreach (City city2 in c.citys.Values)
                    {
                        StrategyCity strategyCity = Global.character_.GetStrategyCity(city2.idcity);
                        if (strategyCity == null || strategyCity.m_onlyQuest == null)
                        {
                            allfinish = false;
                            continue;
                        }

                        if (strategyCity.m_onlyQuest.template.type == 13)
                        {
                            allQuestCity = strategyCity;
                        }
                        else if (strategyCity.m_onlyQuest.passed == false)
                        {
                            allfinish = false;
                        }
                    }
                    if (allfinish)
                    {
                        allQuestCity.status = 3;
                    }
                }
            }
        }
        public void QuestFinished(game.net.data.StoC.Treasures bonuses)
        {
            if (template.type == 4)
            {
                _card_template card_template = Global.getTemplate("card_template", template.idowner) as _card_template;
                Card card = Global.character_.GetCard(card_template.id);
                for (int i = 0; i < card_template.m_quests.Count; i++)
                {
                    if (card_template.m_quests[i].id == template.id)
                    {
                        break;
                    }
                }
            }

            // 通关奖励
            if (bonuses != null && bonuses.bonuses.Count > 0)
            {
                final_bonus = new global::LeanList<Treasure>();
                for (int i = 0; i < bonuses.bonuses.Count; i++)
                {
                    game.net.data.StoC.Treasure t = bonuses.bonuses[i];
                    final_bonus.Add(new Treasure(t));
                    Global.character_.addBonus((byte)t.type, t.param0, t.param1);
                }
            }


        }

        public bool isInMapUI()
        {
            // Returns false for quest types 4, 8, 9, 10 and 15, and true for every other type.
            if (template.type != 4 && template.type != 8
                && template.type != 9 && template.type != 10 && template.type != 15)
                return true;
            return false;
        }

        public bool canPlay
        {
            get
            {
                // real_unlocked is read first and may set unlocked as a side effect, even when the
                // level check then fails.
                if (real_unlocked && Global.character_.level >= template.require_level)
                    return true;
                return false;
            }
        }

        public bool prevQuestIsFinish()
        {
            // Returns false only when the character holds the previous quest and it is not
            // finished. A previous quest that cannot be found counts as finished.
            Quest prev = Global.character_.GetQuest(template.prev_quest);
            if (prev != null)
            {
                if (!prev.finished)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 获取该关卡上的掉落资源
        /// </summary>
        public LeanList<string> makeQuestDropAssets(QuestSub qs)
        {
            // Collects icon paths in this order: main drop, count-tier drops for play type 5, drop
            // speciality skill icon, the sub-quest's shown drops, then guide skill icons.
            // Duplicate paths are not removed.
            LeanList<string> assets = new LeanList<string>();

            if (drop != null && drop.m_icon.Length > 0)
                assets.Add(drop.m_icon);

            if (template.play_type == (byte)5)
            {
                for (int j = 0; j < template.m_quest_counts.Count; ++j)
                {
                    _quest_count quest_count = template.m_quest_counts[j];

                    _quest_drop d = Global.getTemplate("quest_drop", quest_count.drop) as _quest_drop;
                    if (d != null)
                    {
                        Treasure qt = new Treasure(d.treasure_type, d.param0, d.param1);
                        assets.Add(qt.m_icon);
                    }
                }
            }

            // show bonus specialty
            if (drop != null && drop.speciality != null)
            {
                assets.Add("icon/skill/" + drop.speciality.tex_icon);
            }

            if (qs != null)
            {
                // All six slots are checked because QuestSub fills show_drops from the front and
                // leaves the rest null.
                for (int i = 0; i < 6; ++i)
                {
                    if (qs.show_drops[i] != null && qs.show_drops[i].m_icon.Length > 0)
                    {
                        assets.Add(qs.show_drops[i].m_icon);
                    }
                }

                // show guides
                if (qs.template.type == (byte)2)
                {
                    for (int j = 0; j < qs.template.m_quest_guides.Count; ++j)
                    {
                        _quest_guide qg = qs.template.m_quest_guides[j];
                        // skill_ids is a comma-separated list. Each entry must parse as a uint or
                        // uint.Parse throws, and ids with no skill template are skipped.
                        var ids = qg.skill_ids.Split(',');
                        for (int k = 0; k < ids.Length; ++k)
                        {
                            _skill skill = Global.getTemplate("skill", uint.Parse(ids[k])) as _skill;
                            if (skill == null)
                                continue;
                            assets.Add("icon/skill/" + skill.tex_icon);
                        }
                    }
                }
            }
            return assets;
        }
    }


    /// <summary>
    /// 任务战报条目
    /// </summary>
    public class QuestReportItem
    {
        public uint idserver;
        public ulong char_id;
        public string char_name;
        public uint level;
        public uint power;
        public byte star;
        public uint time;
        public bool isauto;

        public int card_star;
        public int card_power;
        public List<Card> role_cards = new List<Card>();
        public List<Card> adviser_cards = new List<Card>();
        public ulong idreport;

        /// <summary>
        /// Copies the summary fields, then decodes team_data as a protobuf TeamUnits message. Each
        /// unit becomes a Card with its level, advanced and star values, and adviser units go to
        /// adviser_cards instead of role_cards.
        /// </summary>
        public QuestReportItem(center.QuestReport d)
        {
            idreport = d.idreport;
            idserver = d.idserver;
            char_id = d.iduser;
            char_name = d.name;
            level = d.level;
            power = d.power;
            star = (byte)d.star;
            time = d.time;
            isauto = d.isauto;

            card_star = d.card_star;
            card_power = d.card_power;
            System.IO.MemoryStream st = new System.IO.MemoryStream(d.team_data);
            center.TeamUnits UnitsData = JSProtoBuf.Serializer.Deserialize<center.TeamUnits>(st);
            for (int i = 0; i < UnitsData.data.Count; ++i)
            {
                center.TeamUnit unit = UnitsData.data[i];
                Card card = new Card(unit.idcard_template, (ushort)unit.level, 0);
                card.advanced = unit.advanced;
                card.star = unit.star;
                if (unit.isadviser)//参谋
                {
                    adviser_cards.Add(card);
                    continue;
                }
                else
                {
                    role_cards.Add(card);
                }
            }
        }
    }







    /// <summary>
    /// 任务战报
    /// </summary>
    public class QuestReport
    {
        public List<QuestReportItem> items = new List<QuestReportItem>();
        public List<QuestReportItem> reports_mintime = new List<QuestReportItem>();
        public List<QuestReportItem> reports_minpower = new List<QuestReportItem>();
        public List<QuestReportItem> reports_mintime_star3 = new List<QuestReportItem>();
        public List<QuestReportItem> reports_minpower_star3 = new List<QuestReportItem>();
        public List<QuestReportItem> reports_mintime_auto = new List<QuestReportItem>();
        public List<QuestReportItem> reports_minpower_auto = new List<QuestReportItem>();
        public List<QuestReportItem> reports_minstar = new List<QuestReportItem>();
        public List<QuestReportItem> reports_minpower_average = new List<QuestReportItem>();
        public List<QuestReportItem> reports_last = new List<QuestReportItem>();

        /// <summary>
        /// Decodes the reports blob, keeps every report in items and also offers it to each ranking
        /// list it qualifies for. Each ranking list holds at most ten entries.
        /// </summary>
        public QuestReport(byte[] data)
        {
            System.IO.MemoryStream st = new System.IO.MemoryStream(data);
            center.QuestReports Data = JSProtoBuf.Serializer.Deserialize<center.QuestReports>(st);
            for (int i = 0; i < Data.reports.Count; ++i)
            {
                center.QuestReport r = Data.reports[i];
                QuestReportItem item = new QuestReportItem(r);
                items.Add(item);
                AddReportToVector(reports_mintime, item, _less_time);
                AddReportToVector(reports_minpower, item, _less_power);
                // Only three-star reports enter the star3 rankings, and only reports with isauto
                // set enter the auto rankings.
                if (item.star == 3)
                {
                    AddReportToVector(reports_mintime_star3, item, _less_time);
                    AddReportToVector(reports_minpower_star3, item, _less_power);
                }
                if (item.isauto)
                {
                    AddReportToVector(reports_mintime_auto, item, _less_time);
                    AddReportToVector(reports_minpower_auto, item, _less_power);
                }

                AddReportToVector(reports_minstar, item, _less_cardstar);
                AddReportToVector(reports_minpower_average, item, _less_cardpower);

                // reports_last uses the reversed comparison, so it keeps the ten largest time
                // values.
                AddReportToVector(reports_last, item, _greater_time);
            }
        }

        /// <summary>
        /// Orders reports by ascending time, so the list keeps the ten smallest times.
        /// </summary>
        private int _less_time(QuestReportItem a, QuestReportItem b)
        {
            return a.time.CompareTo(b.time);
        }

        private int _less_power(QuestReportItem a, QuestReportItem b)
        {
            return a.power.CompareTo(b.power);
        }

        private int _less_cardstar(QuestReportItem a, QuestReportItem b)
        {
            return a.card_star.CompareTo(b.card_star);
        }

        private int _less_cardpower(QuestReportItem a, QuestReportItem b)
        {
            return a.card_power.CompareTo(b.card_power);
        }

        /// <summary>
        /// Swaps the arguments to sort by descending time.
        /// </summary>
        private int _greater_time(QuestReportItem a, QuestReportItem b)
        {
            return b.time.CompareTo(a.time);
        }

        /// <summary>
        /// Appends, sorts, then drops index 10. Because items arrive one at a time, the list never
        /// holds more than eleven entries, and trimming keeps the ten that sort first. Example: a
        /// full list of ten plus one new entry is sorted and the entry that lands at index 10 is
        /// removed. List.Sort is not stable, so the order of tied entries is not guaranteed.
        /// </summary>
        void AddReportToVector(List<QuestReportItem> reports, QuestReportItem d, Comparison<QuestReportItem> comparison)
        {
            reports.Add(d);
            reports.Sort(comparison);
            if (reports.Count > 10)
            {
                reports.RemoveAt(10);
            }
        }
    }
    /// <summary>
    /// 子任务
    /// </summary>
    public class QuestSub : _character_quest_sub
    {
        public _quest_sub template;

        public QuestSub(game.net.data.StoC.db_character_quest_sub d)
        {
            // After Set, drop_ids come from the template's drop1 to drop4. drops keeps each drop
            // in its own slot, while show_drops is packed from index 0 with j counting the filled
            // slots. Example: if only drop1 and drop3 resolve, drops[0] and drops[2] are set,
            // show_drops[0] and [1] hold them, and j is 2.
            base.Set(d);
            template = Global.getTemplate("quest_sub", idquest_sub) as _quest_sub;
            if (template != null)
            {
                int j = 0;
                drop_ids[0] = template.drop1;
                drop_ids[1] = template.drop2;
                drop_ids[2] = template.drop3;
                drop_ids[3] = template.drop4;

                //每一个子任务掉落物数据存储
                for (int i = 0; i < 4; ++i)
                {
                    _quest_drop quest_drop = Global.getTemplate("quest_drop", drop_ids[i]) as _quest_drop;
                    if (quest_drop != null)
                    {
                        show_drops[j] = drops[i] = new Treasure(quest_drop.treasure_type, quest_drop.param0, quest_drop.param1);
                        j++;
                    }
                }
                _quest quest = Global.getTemplate("quest", template.idquest) as _quest;
                // Sub-quests of type 12 or 13 quests also show the parent quest's main drop in the
                // next free slot.
                if (quest.type == 12 || quest.type == 13)
                {
                    if (quest != null)
                    {
                        _quest_drop quest_drop = Global.getTemplate("quest_drop", quest.drop) as _quest_drop;
                        if (quest_drop != null)
                        {
                            show_drops[j] = new Treasure(quest_drop.treasure_type, quest_drop.param0, quest_drop.param1);
                            j++;
                        }
                    }
                }

                // Fills the remaining show_drops slots, up to six, from the debris drop list,
                // walking from the last entry backwards. The scan stops at the list start or at
                // the first entry with show_priority 0. Entries whose type and param0 match a drop
                // already shown are skipped.
                _battle_debris debris = Global.getTemplate("battle_debris", template.iddebris) as _battle_debris;
                if (debris != null)
                {
                    int k = debris.m_battle_debris_drops.Count - 1;
                    for (int i = j; i < 6; ++i)
                    {
                        if (k < 0)
                        {
                            break;
                        }
                        _battle_debris_drop dd = debris.m_battle_debris_drops[k];

                        if (dd.show_priority == 0)
                        {
                            break;
                        }
                        bool existed = false;
                        for (int l = 0; l < j; ++l)
                        {
                            if (show_drops[l].type == dd.type && show_drops[l].param0 == dd.param0)
                            {
                                existed = true;
                                break;
                            }
                        }
                        if (existed)
                        {
                            k--;
                            continue;
                        }
                        show_drops[j] = new Treasure(dd.type, dd.param0, dd.param1);
                        j++;
                        k--;
                    }
                }
            }
        }

        /// <summary>
        /// These arrays are field initializers, so they already exist when the constructor body
        /// above writes into them.
        /// </summary>
        private uint[] drop_ids = new uint[4];
        public Treasure[] drops = new Treasure[4];
        public Treasure[] show_drops = new Treasure[6];
    }


    public class RankupMaterial : _character_rankup_material
    {
        public RankupMaterial(game.net.data.StoC.db_character_rankup_material d)
        {
            Set(d);
        }

        public static uint rankup_material_id(uint star, uint function)
        {
            // Packs star into the bits from bit 8 upward and function into the low eight bits.
            // Example: star 3 and function 2 give 0x302, which is 770. A function above 255 would
            // overlap the star bits.
            return ((star << 8) | function);
        }
    }

    /// <summary>
    /// 玩家剧情结构体
    /// </summary>
    public class Scenario
    {
        public _scenario template;
        public Scenario(uint id)
        {
            template = Global.getTemplate("scenario", id) as _scenario;
        }

        /// <summary>
        /// 获得动态资源路径LEANLIST
        /// </summary>
        public static void GetAssetList(ref LeanList<string> asset_list, uint id)
        {
            // Returns without adding anything when the scenario id has no template. Image paths
            // are prefixed with "icon/", while sound paths are added as they stand.
            _scenario template = Global.getTemplate("scenario", id) as _scenario;
            if (template == null) return;
            if (template.image.Length > 0)
                asset_list.Add("icon/" + template.image);

            for (int i = 0; i < template.m_scenario_objects.Count; i++)
            {
                if (template.m_scenario_objects[i].image.Length > 0)
                    asset_list.Add("icon/"+template.m_scenario_objects[i].image);
            }

            for (int i = 0; i < template.m_scenario_sections.Count; i++)
            {
                _scenario_section ss = template.m_scenario_sections[i];
                for (int j = 0; j < ss.m_scenario_actions.Count; j++)
                {
                    _scenario_action sa = ss.m_scenario_actions[j];
                    if (sa.sub_type.CompareTo("image") == 0 && sa.param0.Length > 0)
                    {
                        asset_list.Add("icon/" + sa.param0);
                    }
                    else if (sa.sub_type.CompareTo("sound") == 0 && sa.param0.Length > 0 &&
                        (sa.param1 == Global.voice_language_name ||
                        (sa.param1 == string.Empty && Global.voice_language_name == "chinese") ||
                        (sa.param1 == "chinese" && Global.voice_language_name == string.Empty)))
                    {
                        asset_list.Add(sa.param0);
                    }
                }
            }
        }
        /// <summary>
        /// 获得该动态资源路径
        /// </summary>
        public void GetAssetList(ref LeanList<string> asset_list)
        {
            if (template == null) return;
            // Delegates to the static overload by id, so both paths produce the same list.
            GetAssetList(ref asset_list, template.id);
        }
        /// <summary>
        /// 获得物体参数
        /// </summary>
        public _scenario_object GetObject(uint id)
        {
            // Linear search by object id that returns null when nothing matches. Unlike
            // GetAssetList, it expects template to be non-null.
            for (int i = 0; i < template.m_scenario_objects.Count; i++)
            {
                if (template.m_scenario_objects[i].id == id)
                {
                    return template.m_scenario_objects[i];
                }
            }
            return null;
        }
    }

    /// <summary>
    /// 七天目标子目标
    /// </summary>
    public class SevenTargetItem : _character_seven_target_item
    {
        public _seven_target_item template;
        public Treasure bonus;
        //是否可以领取，是否结束
        //已经领取，未完成
        public SevenTargetItem(_seven_target_item d)
        {
            // Every item starts neither got nor finished, and its bonus is built from the
            // template's bonus fields.
            idseven_target_item = d.id;
            got = false;
            finished = false;
            template = d;
            bonus = new Treasure(d.bonus_type, d.bonus_param0, d.bonus_param1);
        }
    }

    /// <summary>
    /// 七天目标
    /// </summary>
    public class SevenTarget : _character_seven_target
    {
        public _seven_target template;
        public string icon;
        public Treasure bonus;//七日目标奖励
        //子目标列表
        public Dictionary<uint, SevenTargetItem> items = new Dictionary<uint, SevenTargetItem>();

        public SevenTarget(_seven_target d)
        {
            idseven_target = d.id;
            got = false;
            finished = false;
            template = d;

            bonus = new Treasure(d.bonus_type, d.bonus_param0, d.bonus_param1);

            SetIcon();

            //构造子目标列表
            foreach (_seven_target_item item in template.m_seven_target_items)
            {
                // Keyed by item id. If two template items share an id, the later one replaces the
                // earlier.
                items[(uint)item.id] = new SevenTargetItem(item);
            }
        }

        /// <summary>
        /// 七日目标标题优化
        /// </summary>
        public void SetIcon()
        {
            if (template == null) return;
        }

    }

    /// <summary>
    /// 商店商品
    /// </summary>
    public class ShopItem
    {
        //买种类型
        public enum BuyLimitType
        {
            kNone = 0,
            kRefresh = 1,
        }

        public _shop_item template;
        //奖励
        public Treasure treasure;
        //价格
        public Treasure cost;
        //神秘商店刷新所需资源
        public int m_mysteryShopPrice;
        public int m_buyLimit;
        //打折时显示原价
        public int m_originalPrice;
        public uint id;
        public int buyCount;
        public uint idshop;

        public uint end_time;
        public uint sort_id;
        public bool got;

        //是否是新商品
        public bool m_isnew;
        public BuyLimitType m_buyLimitType;

        /// <summary>
        /// Leaves every field at its default, including a null treasure and cost.
        /// </summary>
        public ShopItem() { }

        public ShopItem(_shop_item d)
        {
            template = d;
            idshop = d.idshop;
            m_buyLimit = d.buy_limit;
            // For template-built items, m_mysteryShopPrice is the template's cost_param1, the same
            // value that goes into cost below.
            m_mysteryShopPrice = d.cost_param1;
            id = d.id;
            sort_id = d.sort_id;

            //奖励信息
            treasure = new Treasure(d.type, d.param0, d.param1);
            //价格
            cost = new Treasure(d.cost_type, d.cost_param0, d.cost_param1);
        }

        /// <summary>
        /// The server price goes into m_mysteryShopPrice, and cost is set only when the message
        /// carries a cost, otherwise it stays null.
        /// </summary>
        public ShopItem(game.net.data.StoC.ShopItem d)
        {
            make((byte)d.shop_item.type, d.shop_item.param0, d.shop_item.param1,
                d.shopItem_id, d.price, d.buy_limit, d.is_got, BuyLimitType.kNone);
            if (d.cost != null)
            {
                cost = new Treasure((byte)d.cost.type, d.cost.param0, d.cost.param1, d.cost.id);
            }
        }

        /// <summary>
        /// 神秘碎片商店
        /// </summary>
        public ShopItem(Treasure tempTreasure, int price, int but_limit, bool is_got)
        {
            // This overload sets no cost; the price is kept only in m_mysteryShopPrice.
            make((byte)tempTreasure.type, tempTreasure.param0, tempTreasure.param1,
                tempTreasure.id, price, but_limit, is_got, BuyLimitType.kNone);
        }

        /// <summary>
        /// 限时购买
        /// </summary>
        public ShopItem(Treasure tempTreasure, Treasure tempCost, int but_limit = 0, bool is_got = false, BuyLimitType _buyLimitType = BuyLimitType.kNone, int originalPrice = 0)
        {
            // Sets the mystery price to 0 and uses the explicit cost. originalPrice is kept so a
            // discounted item can show its undiscounted price.
            make((byte)tempTreasure.type, tempTreasure.param0, tempTreasure.param1,
                tempTreasure.id, 0, but_limit, is_got, _buyLimitType);
            cost = new Treasure((byte)tempCost.type, tempCost.param0, tempCost.param1,
                                tempCost.id);
            //打折显示原始价格
            m_originalPrice = originalPrice;
        }

        /// <summary>
        /// 活动商店
        /// </summary>
        public ShopItem(Treasure tempTreasure, Treasure tempCost, int but_limit, bool is_got)
        {
            // A call with exactly these four arguments binds here rather than to the limited-time
            // overload, because C# prefers the candidate that needs no default parameters.
            make((byte)tempTreasure.type, tempTreasure.param0, tempTreasure.param1,
                tempTreasure.id, 0, but_limit, is_got, BuyLimitType.kNone);
            cost = new Treasure((byte)tempCost.type, tempCost.param0, tempCost.param1,
                tempCost.id);
        }


        /// <summary>
        /// Sets only the reward and the purchase state. cost, id, idshop and sort_id are left
        /// untouched, so each caller sets cost itself where it needs one.
        /// </summary>
        public void make(byte _type, int _param0, int _param1, uint _id, int _mysteryShopPrice, int _buyLimit, bool _isGot, BuyLimitType _buyLimitType)
        {
            treasure = new Treasure(_type, _param0, _param1, _id);
            m_mysteryShopPrice = _mysteryShopPrice;
            got = _isGot;
            m_buyLimit = _buyLimit;
            m_buyLimitType = _buyLimitType;
        }

        /// <summary>
        /// Chooses the icon by the passed card's template type, not by the treasure: equipment
        /// types use m_icon, the hero, monster, adviser and special types use m_card_icon, and any
        /// other type falls back to m_icon.
        /// </summary>
        public string getIcon(Card _card)
        {
            //装备显示模型图标
            if (_card.template.type == (byte)CardType.EQUIPMENT || _card.template.type == (byte)CardType.SPECIAL_EQUIPMENT)
                return treasure.m_icon;
            //英雄显示3D图标
            else if (_card.template.type == (byte)CardType.HERO || _card.template.type == (byte)CardType.MONSTER ||
                    _card.template.type == (byte)CardType.ADVISER || _card.template.type == (byte)CardType.SPECIAL)
                return treasure.m_card_icon;
            return treasure.m_icon;
        }
    }


    /// <summary>
    /// 玩家兵法结构体
    /// </summary>
    public class Strategy : _character_strategy
    {
        public Strategy(game.net.data.StoC.db_character_strategy d)
        {
            Set(d);
        }
    }

    /// <summary>
    /// 玩家谍报结构体
    /// </summary>
    public class StrategyBook : _character_strategy_book
    {
        public StrategyBook(game.net.data.StoC.db_character_strategy_book d)
        {
            Set(d);
        }
        /// <summary>
        /// Combined key from book and tier. Example: idbook 7 and idtier 3 give 703. Keys stay
        /// distinct only while idtier is below 100.
        /// </summary>
        public uint id { get { return idbook * 100 + idtier; } }
    }

    /// <summary>
    /// 玩家战局结构体
    /// </summary>
    public class StrategyCity : _character_strategy_city
    {
        public _city template;
        public byte prev_status;
        // city on random map
        public cross.BattleInfoRandom m_battleInfoRandom;
        public uint idbattle;
        public Quest m_onlyQuest;
        public QuestSub m_onlyQuestSub;
        public _speciality m_dbEnemySpec;
        public _speciality m_dbPlayerSpec;
        public _speciality m_dbEnemyAfterSpec;
        public uint m_unit_template_id; // /< query의 unit_template_id
        public UnitModel m_unitModel;
        public _unit_template m_unit_template;
        public _field_effect m_dbFieldEffect;
        public _field_type m_dbFieldType;
        public uint idcampaign;
        public _strategy_city m_dbStrategyCity;
        public List<uint> m_questUnlockIDs = new List<uint>();

        /// <summary>
        /// Snapshots status into prev_status right after Set, then resolves the city and
        /// strategy-city templates from idcity.
        /// </summary>
        public StrategyCity(game.net.data.StoC.db_character_strategy_city d)
        {
            Set(d);

            prev_status = status;
            template = Global.getTemplate("city", idcity) as _city;
            m_dbStrategyCity = Global.getTemplate("strategy_city", idcity) as _strategy_city;

            // Every quest of the city is created on the character through newQuest, and
            // m_onlyQuest keeps the last one.
            for (int i = 0; i < template.m_quests.Count; i++)
            {
                m_onlyQuest = Global.character_.newQuest(template.m_quests[i].id);
            }
            if (m_onlyQuest.subs.Count > 0 && m_onlyQuest.subs[0] != null) m_onlyQuestSub = m_onlyQuest.subs[0];

            idcampaign = template.idcampaign;

            // d.data is a protobuf cross.BattleInfoRandom. Each buff id below uses 0 to mean no
            // buff, and the matching speciality stays null.
            System.IO.MemoryStream st = new System.IO.MemoryStream(d.data);
            m_battleInfoRandom = JSProtoBuf.Serializer.Deserialize<cross.BattleInfoRandom>(st);
            idbattle = m_battleInfoRandom.idbattle;

            if (m_battleInfoRandom.idbuff_before != 0)
            {
                m_dbEnemySpec = Global.getTemplate("speciality", m_battleInfoRandom.idbuff_before) as _speciality;
            }

            if (m_battleInfoRandom.idbuff_after != 0)
            {
                m_dbPlayerSpec = Global.getTemplate("speciality", m_battleInfoRandom.idbuff_after) as _speciality;
            }

            if (m_battleInfoRandom.idbuff_enemy_after != 0)
            {
                m_dbEnemyAfterSpec = Global.getTemplate("speciality", m_battleInfoRandom.idbuff_enemy_after) as _speciality;
            }

            // m_battleInfoRandom.iduint_template를 보고 m_unitModel을 채운다
            if (m_battleInfoRandom.iduint_template != 0)
            {
                m_unit_template_id = m_battleInfoRandom.iduint_template;
                m_unit_template = Global.getTemplate("unit_template", m_unit_template_id) as _unit_template;
                m_unitModel = Global.getUnitModel(m_unit_template.model);
            }

            if (m_onlyQuest != null)
            {
                // Collects the city ids that the only quest unlocks, which are unlock type 1, the
                // same type QuestPassed treats as a city unlock.
                for (int i = 0; i < m_onlyQuest.template.m_quest_unlocks.Count; ++i)
                {
                    if (m_onlyQuest.template.m_quest_unlocks[i].type == 1)
                        m_questUnlockIDs.Add(m_onlyQuest.template.m_quest_unlocks[i].idobject);
                }
            }

            // A field_effect or field_type of 0 means none, and the matching template field stays
            // null.
            if (field_effect != 0)
            {
                m_dbFieldEffect = Global.getTemplate("field_effect", field_effect) as _field_effect;
            }
            if (field_type != 0)
            {
                m_dbFieldType = Global.getTemplate("field_type", field_type) as _field_type;
            }

        }
        /// <summary>
        /// Removes every quest of this city's template from the character's quest dictionary. Ids
        /// that are not present are skipped. It does nothing when the city template is missing.
        /// </summary>
        public void removeQuest()
        {
            if (template != null)
            {
                for (int i = 0; i < template.m_quests.Count; i++)
                {
                    if (Global.character_.quests.ContainsKey(template.m_quests[i].id))
                    {
                        Global.character_.quests.Remove(template.m_quests[i].id);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 战局战法设置
    /// </summary>
    public class StrategySetting : _character_strategy_setting
    {
        public StrategySetting(game.net.data.StoC.db_character_strategy_setting d)
        {
            Set(d);
        }
    }
}
