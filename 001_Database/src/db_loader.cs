/*
 * Keeps loaded data tables in a static map from table name to a dictionary of records keyed by
 * uint id. Its lookups return null rather than throw when a table or id is absent. After the
 * tables are in Global, post_load links them: for each child table it reads a parent id from every
 * child record and adds the child to a list on the matching parent record, so callers can go from
 * a parent straight to its children. Some child lists are kept ordered by a field such as sort_id,
 * using insertion sort. GlobalCreate is a second, separate map with its own lookups. post_load
 * reads tables only from Global and can run just once.
 */
using System.Collections.Generic;

namespace Database
{
	/// <summary>
	/// All members are static, so the tables form one store shared by every caller in the process;
	/// there is no per-instance state.
	/// </summary>
	public class db_loader
	{
		/// <summary>
		/// The outer key is a table name such as "quest" or "city"; the inner key is the record id.
		/// Values are typed as object, so readers cast each record to its class, as post_load does
		/// with as-casts.
		/// </summary>
		public static Dictionary<string, Dictionary<uint, object>> Global = new Dictionary<string, Dictionary<uint, object>> ();

		/// <summary>
		/// Passes the raw bytes and the shared Global map to DBTemplateLoader.load. post_load reads
		/// its tables from Global by name, so it belongs after this call.
		/// </summary>
		public static void load(byte[] data)
		{
			DBTemplateLoader.load (Global, data);
		}

		/// <summary>
		/// Returns the live inner dictionary held in Global, not a copy, so adding or removing
		/// entries through the result changes Global itself. An unknown name gives null rather than
		/// an exception, so callers must check for null.
		/// </summary>
		public static Dictionary<uint, object> getTable(string table_name)
		{
			if (Global.ContainsKey (table_name))
			{
				return Global [table_name];
			}
			return null;	
		}

		/// <summary>
		/// Returns the record stored under id in the named table. It returns null when either the
		/// table or the id is missing, so a stored null value looks the same as a missing one.
		/// </summary>
		public static object getObject(string table_name, uint id)
		{
			// The && stops after the first test fails, so Global[table_name] is only indexed when
			// the table exists, which avoids KeyNotFoundException. Example: getObject("quest", 5)
			// with no "quest" table returns null at once.
			if (Global.ContainsKey (table_name) && Global[table_name].ContainsKey(id))
			{
				return Global [table_name] [id];
			}
			return null;
		}

		/// <summary>
		/// Places a newly created, empty dictionary in GlobalCreate under the name "texts".
		/// </summary>
		public static void saveCreateProto(string filename)
		{
			Dictionary<uint, object> table = new Dictionary<uint, object> ();
			// The indexer assigns rather than calling Add. A second call therefore replaces the
			// existing "texts" table with a new empty one instead of throwing on the duplicate
			// key.
			GlobalCreate["texts"] = table;
		}

		public static void loadCreateProto(byte[] bytes)
		{
		}

		/// <summary>
		/// Same contract as getTable, but it reads GlobalCreate, which is separate from the tables
		/// that load passes on. It returns null for any name never stored there.
		/// </summary>
		public static Dictionary<uint, object> getTableCreate(string table_name)
		{
			if (GlobalCreate.ContainsKey(table_name))
			{
				return GlobalCreate [table_name];
			}
			return null;	
		}

		/// <summary>
		/// Same null-on-miss rule as getObject, applied to GlobalCreate. Both the table and the id
		/// must be present before the inner indexer runs.
		/// </summary>
		public static object getObjectCreate(string table_name, uint id)
		{
			if (GlobalCreate.ContainsKey(table_name) && GlobalCreate[table_name].ContainsKey(id))
			{
				return GlobalCreate [table_name] [id];
			}
			return null;
		}

		/// <summary>
		/// Links records across tables after loading. For each child table it reads the child's
		/// parent id, looks the parent up in the parent table and adds the child to a list field on
		/// the parent. Children whose parent id is absent are skipped without error. Every table
		/// named below must already be in Global, because the indexer throws KeyNotFoundException
		/// for a missing name. Each parent's list fields must already exist, since the code only
		/// adds to them.
		/// </summary>
		public static void post_load()
		{

			// text_names is registered as an empty table; this method puts no records in it.
			Dictionary<uint, object> text_names = new Dictionary<uint, object>();
			// Add throws ArgumentException if "text_names" is already present. A second call to
			// post_load therefore fails here, before any child list is touched, so the lists are
			// never filled twice by this method.
			Global.Add ("text_names", text_names);

			{
				// Indexing Global directly, not through getTable, means a missing table ends the
				// whole pass with KeyNotFoundException instead of yielding null.
				Dictionary<uint, object> achievement_bonus = Global ["achievement_bonus"];
				Dictionary<uint, object> achievement = Global ["achievement"];
				// This pattern is used throughout: enumerate every child record and, when its
				// parent id is a key of the parent table, append the child to the parent's list.
				// Only parent lists change during the loop, never the dictionary being enumerated,
				// so the enumeration stays valid.
				foreach (object obj0 in achievement_bonus.Values)
				{
					// The as-cast yields null for a value of another type, and reading a field on
					// that null would throw NullReferenceException. Every value in this table must
					// therefore be a _achievement_bonus.
					_achievement_bonus achievement_bonusData = obj0 as _achievement_bonus;
					// The id is converted to uint to match the table keys; a negative id wraps to a
					// large uint and is then normally not found, so the record is skipped.
					if (achievement.ContainsKey (achievement_bonusData.idachievement) )
					{
						_achievement achievementData = achievement[achievement_bonusData.idachievement] as _achievement;
						// Plain Add keeps bonuses in the order the Values of achievement_bonus are
						// enumerated; this list is never sorted.
						achievementData.m_achievement_bonuss.Add (achievement_bonusData);
					}
				}

				// The achievement table fetched above is reused, so bonuses and conditions end up
				// on the same achievement record objects.
				Dictionary<uint, object> achievement_condition = Global ["achievement_condition"];
				foreach (object obj0 in achievement_condition.Values)
				{
					_achievement_condition achievement_conditionData = obj0 as _achievement_condition;
					if (achievement.ContainsKey (achievement_conditionData.idachievement) )
					{
						_achievement achievementData = achievement[achievement_conditionData.idachievement] as _achievement;
						achievementData.m_achievement_conditions.Add (achievement_conditionData);
					}
				}

				// activity_template is the parent of four child tables below: quests, times, point
				// awards and pages.
				Dictionary<uint, object> activity_template = Global ["activity_template"];
				{
					Dictionary<uint, object> activity_quest = Global ["activity_quest"];
					foreach (object obj0 in activity_quest.Values)
					{
						_activity_quest activity_questData = obj0 as _activity_quest;
						// A quest row with idquest 0 is left out even when its template exists.
						// The idquest test runs first, so the template lookup is skipped for such
						// rows.
						if (activity_questData.idquest != 0 && activity_template.ContainsKey(activity_questData.idactivity_template) )
						{
							_activity_template activity_templateData = activity_template[activity_questData.idactivity_template] as _activity_template;
							activity_templateData.m_activity_quests.Add (activity_questData);
						}
					}

					Dictionary<uint, object> activity_time = Global ["activity_time"];
					foreach (object obj0 in activity_time.Values)
					{
						_activity_time activity_timeData = obj0 as _activity_time;
						if (activity_template.ContainsKey(activity_timeData.idactivity_template) )
						{
							_activity_template activity_templateData = activity_template[activity_timeData.idactivity_template] as _activity_template;
							// Time rows carry no idquest-style filter; every row with a known
							// template is attached.
							activity_templateData.m_activity_times.Add (activity_timeData);
						}
					}

					Dictionary<uint, object> activity_point_award = Global ["activity_point_award"];
					foreach (object obj0 in activity_point_award.Values)
					{
						_activity_point_award activity_point_awardData = obj0 as _activity_point_award;
						if (activity_template.ContainsKey(activity_point_awardData.idactivity_template) )
						{
							_activity_template activity_templateData = activity_template[activity_point_awardData.idactivity_template] as _activity_template;
							activity_templateData.m_activity_point_awards.Add (activity_point_awardData);
						}
					}

					Dictionary<uint, object> activity_page = Global ["activity_page"];
					foreach (object obj0 in activity_page.Values)
					{
						_activity_page activity_pageData = obj0 as _activity_page;
						// Pages name their parent through activity_template_id, not the
						// idactivity_template field that the other three child tables use.
						if (activity_template.ContainsKey(activity_pageData.activity_template_id) )
						{
							_activity_template activity_templateData = activity_template[activity_pageData.activity_template_id] as _activity_template;
							activity_templateData.m_activity_pages.Add (activity_pageData);
						}
					}
				}

				// activity_large collects two kinds of children, items and campaigns, each matched
				// through its idactivity_large field.
				Dictionary<uint, object> activity_large = Global ["activity_large"];
				{
					Dictionary<uint, object> activity_large_item = Global ["activity_large_item"];
					foreach (object obj0 in activity_large_item.Values)
					{
						_activity_large_item activity_large_itemData = obj0 as _activity_large_item;
						if (activity_large.ContainsKey(activity_large_itemData.idactivity_large) )
						{
							_activity_large activity_largeData = activity_large[activity_large_itemData.idactivity_large] as _activity_large;
							activity_largeData.m_activity_large_items.Add (activity_large_itemData);
						}
					}

					Dictionary<uint, object> activity_large_campaign = Global ["activity_large_campaign"];
					foreach (object obj0 in activity_large_campaign.Values)
					{
						_activity_large_campaign activity_large_campaignData = obj0 as _activity_large_campaign;
						if (activity_large.ContainsKey(activity_large_campaignData.idactivity_large) )
						{
							_activity_large activity_largeData = activity_large[activity_large_campaignData.idactivity_large] as _activity_large;
							activity_largeData.m_activity_large_campaigns.Add (activity_large_campaignData);
						}
					}
				}

				Dictionary<uint, object> advanced_formula = Global ["advanced_formula"];
				{
					Dictionary<uint, object> advanced_condition = Global ["advanced_condition"];
					foreach (object obj0 in advanced_condition.Values)
					{
						_advanced_condition advanced_conditionData = obj0 as _advanced_condition;
						// Each advanced condition joins its formula through idadvanced_formula; a
						// formula with no matching conditions keeps an empty list.
						if (advanced_formula.ContainsKey(advanced_conditionData.idadvanced_formula) )
						{
							_advanced_formula advanced_formulaData = advanced_formula[advanced_conditionData.idadvanced_formula] as _advanced_formula;
							advanced_formulaData.m_advanced_conditions.Add (advanced_conditionData);
						}
					}
				}

				Dictionary<uint, object> animator_setting = Global ["animator_setting"];
				{
					Dictionary<uint, object> animator_idle = Global ["animator_idle"];
					foreach (object obj0 in animator_idle.Values)
					{
						_animator_idle animator_idleData = obj0 as _animator_idle;
						// Idle entries attach to an animator setting by idanimator_setting; rows
						// naming an unknown setting are dropped silently.
						if (animator_setting.ContainsKey(animator_idleData.idanimator_setting) )
						{
							_animator_setting animator_settingData = animator_setting[animator_idleData.idanimator_setting] as _animator_setting;
							animator_settingData.m_animator_idles.Add (animator_idleData);
						}
					}
				}

				// battle_debris is the first parent in this method whose child list is kept sorted
				// rather than appended, here by show_priority.
				Dictionary<uint, object> battle_debris = Global ["battle_debris"];
				{
					Dictionary<uint, object> battle_debris_drop = Global ["battle_debris_drop"];
					foreach (object obj0 in battle_debris_drop.Values)
					{
						_battle_debris_drop battle_debris_dropData = obj0 as _battle_debris_drop;
						if (battle_debris.ContainsKey(battle_debris_dropData.iddebris) )
						{
							_battle_debris battle_debrisData = battle_debris[battle_debris_dropData.iddebris] as _battle_debris;
						// This is an insertion sort step: ii counts the leading drops whose
						// show_priority is not greater than the new one. Example: existing
						// priorities [1, 3, 5] and a new drop with 3 give ii = 2, because 1 and 3
						// pass and 5 stops the loop, so the list becomes [1, 3, 3(new), 5].
						int ii = 0;
						foreach(_battle_debris_drop battle_debris_dropData_ in battle_debrisData.m_battle_debris_drops)
						{
							// The strict > means equal priorities do not stop the scan, so a new
							// drop goes after existing ones with the same value. Ties keep the
							// order in which the drops were enumerated.
							if(battle_debris_dropData_.show_priority > battle_debris_dropData.show_priority)
							break;
							ii++;
						}
						// Insert runs only after the foreach has ended, because changing a List<T>
						// while enumerating it throws InvalidOperationException. For an empty list
						// the loop body never runs and ii stays 0.
						battle_debrisData.m_battle_debris_drops.Insert(ii, battle_debris_dropData);
						}
					}

					Dictionary<uint, object> battle_info = Global ["battle_info"];

					// city stays in scope because later steps use it again: city paths, quests and
					// scenarios all attach to city records.
					Dictionary<uint, object> city = Global ["city"];
					Dictionary<uint, object> campaign = Global ["campaign"];
					// Cities join campaigns through idcampaign. campaign is reused below for city
					// paths.
					foreach (object obj0 in city.Values)
					{
						_city cityData = obj0 as _city;
						if (campaign.ContainsKey(cityData.idcampaign) )
						{
							_campaign campaignData = campaign[cityData.idcampaign] as _campaign;
							campaignData.m_citys.Add (cityData);
						}
					}

					{
						// Strategy campaigns receive two child lists, bonuses and cities. Both are
						// matched on the child's idcampaign field, which here points into
						// strategy_campaign, not campaign.
						Dictionary<uint, object> strategy_campaign_bonus = Global ["strategy_campaign_bonus"];
						Dictionary<uint, object> strategy_campaign = Global ["strategy_campaign"];
						Dictionary<uint, object> strategy_city = Global ["strategy_city"];
						foreach (object obj0 in strategy_campaign_bonus.Values)
						{
							_strategy_campaign_bonus strategy_campaign_bonusData = obj0 as _strategy_campaign_bonus;
							if (strategy_campaign.ContainsKey(strategy_campaign_bonusData.idcampaign) )
							{
								_strategy_campaign strategy_campaignData = strategy_campaign[strategy_campaign_bonusData.idcampaign] as _strategy_campaign;
								strategy_campaignData.m_strategy_campaign_bonuss.Add (strategy_campaign_bonusData);
							}
						}

						foreach (object obj0 in strategy_city.Values)
						{
							_strategy_city strategy_cityData = obj0 as _strategy_city;
							if (strategy_campaign.ContainsKey(strategy_cityData.idcampaign) )
							{
								_strategy_campaign strategy_campaignData = strategy_campaign[strategy_cityData.idcampaign] as _strategy_campaign;
								strategy_campaignData.m_strategy_citys.Add (strategy_cityData);
							}
						}
					}

					// A city path has three possible owners: the city at each end and its
					// campaign. The three checks are independent, so one path can land in one, two
					// or three lists.
					Dictionary<uint, object> city_path = Global ["city_path"];
					foreach (object obj0 in city_path.Values)
					{
						_city_path city_pathData = obj0 as _city_path;
						if (city.ContainsKey(city_pathData.idcity_left) )
						{
							_city cityData = city[city_pathData.idcity_left] as _city;
							cityData.m_city_paths.Add (city_pathData);
						}
						// If idcity_left equals idcity_right, both checks hit the same city and
						// the path is added to that city's list twice.
						if (city.ContainsKey(city_pathData.idcity_right) )
						{
							_city cityData = city[city_pathData.idcity_right] as _city;
							cityData.m_city_paths.Add (city_pathData);
						}
						// The campaign link uses the path's own idcampaign, not the campaign of
						// either city, so the two can differ.
						if (campaign.ContainsKey(city_pathData.idcampaign) )
						{
							_campaign campaignData = campaign[city_pathData.idcampaign] as _campaign;
							campaignData.m_city_paths.Add (city_pathData);
						}
					}

					// card_template is the parent of voices, voice plays, fashions, strategies and
					// type-4 quests. It stays in scope for the quest step further down.
					Dictionary<uint, object> card_template = Global ["card_template"];
					{
						Dictionary<uint, object> card_voice = Global ["card_voice"];
						Dictionary<uint, object> card_voice_play = Global ["card_voice_play"];
						foreach (object obj0 in card_voice.Values)
						{
							_card_voice card_voiceData = obj0 as _card_voice;
							if (card_template.ContainsKey(card_voiceData.idcard_template) )
							{
								_card_template card_templateData = card_template[card_voiceData.idcard_template] as _card_template;
								card_templateData.m_card_voices.Add (card_voiceData);
							}
						}

						foreach (object obj0 in card_voice_play.Values)
						{
							_card_voice_play card_voice_playData = obj0 as _card_voice_play;
							if (card_template.ContainsKey(card_voice_playData.idcard_template) )
							{
								_card_template card_templateData = card_template[card_voice_playData.idcard_template] as _card_template;
								card_templateData.m_card_voice_plays.Add (card_voice_playData);
							}
						}
					}

					Dictionary<uint, object> card_fashion = Global ["card_fashion"];
					foreach (object obj0 in card_fashion.Values)
					{
						_card_fashion card_fashionData = obj0 as _card_fashion;
						if (card_template.ContainsKey(card_fashionData.idcard_template) )
						{
							_card_template card_templateData = card_template[card_fashionData.idcard_template] as _card_template;
							// Fashions are appended in enumeration order with no sorting.
							card_templateData.m_card_fashions.Add (card_fashionData);
						}
					}

					Dictionary<uint, object> card_strategy = Global ["card_strategy"];
					foreach (object obj0 in card_strategy.Values)
					{
						_card_strategy card_strategyData = obj0 as _card_strategy;
						// Card strategies name their template through a field called card rather
						// than idcard_template.
						if (card_template.ContainsKey(card_strategyData.card) )
						{
							_card_template card_templateData = card_template[card_strategyData.card] as _card_template;
							card_templateData.m_card_strategys.Add (card_strategyData);
						}
					}

					{
						// card_package has three child tables: ads, items and multi-step entries,
						// each matched on card_package_id.
						Dictionary<uint, object> card_package = Global ["card_package"];
						{
							Dictionary<uint, object> card_package_ads = Global ["card_package_ads"];
							foreach (object obj0 in card_package_ads.Values)
							{
								_card_package_ads card_package_adsData = obj0 as _card_package_ads;
								// The ads row's card_package_id is cast to uint in both the test
								// and the indexer, so both look up the same key. The item and
								// multistep rows below use their id without a cast.
								if (card_package.ContainsKey((uint)card_package_adsData.card_package_id) )
								{
									_card_package card_packageData = card_package[(uint)card_package_adsData.card_package_id] as _card_package;
									card_packageData.m_card_package_adss.Add (card_package_adsData);
								}
							}

							Dictionary<uint, object> card_package_item = Global ["card_package_item"];
							foreach (object obj0 in card_package_item.Values)
							{
								_card_package_item card_package_itemData = obj0 as _card_package_item;
								if (card_package.ContainsKey(card_package_itemData.card_package_id) )
								{
									_card_package card_packageData = card_package[card_package_itemData.card_package_id] as _card_package;
									card_packageData.m_card_package_items.Add (card_package_itemData);
								}
							}

							Dictionary<uint, object> card_package_multistep = Global ["card_package_multistep"];
							foreach (object obj0 in card_package_multistep.Values)
							{
								_card_package_multistep card_package_multistepData = obj0 as _card_package_multistep;
								if (card_package.ContainsKey(card_package_multistepData.card_package_id) )
								{
									_card_package card_packageData = card_package[card_package_multistepData.card_package_id] as _card_package;
									card_packageData.m_card_package_multisteps.Add (card_package_multistepData);
								}
							}
						}
					}

					// Each quest is routed by type to at most one owner, either a city or a card
					// template. It is also linked separately to its previous quest; both steps
					// read the same quest record.
					Dictionary<uint, object> quest = Global ["quest"];
					foreach (object obj0 in quest.Values)
					{
						_quest questData = obj0 as _quest;
						// Types 1, 2, 3, 5, 6, 7, 12 and 13 treat idowner as a city id; type 4,
						// checked next, treats it as a card template id. Any other type gets no
						// owner list, though the prev_quest link below still applies to it.
						if(questData.type == 1 || questData.type == 2 || questData.type == 3|| questData.type == 5|| questData.type == 6|| questData.type == 7|| questData.type == 12|| questData.type == 13)
						{
							if (city.ContainsKey(questData.idowner) )
							{
								_city cityData = city[questData.idowner] as _city;
								cityData.m_quests.Add (questData);
							}
						}
						else if(questData.type == 4 && card_template.ContainsKey(questData.idowner))
						{
							// Card template quests are kept ordered by sort_id with the same
							// insertion scan as the debris drops, and ties go after existing equal
							// entries. Example: sort_ids [2, 4] and a new 4 give ii = 2, appending
							// at the end.
							_card_template card_templateData = card_template[questData.idowner] as _card_template;
							int ii = 0;
							foreach(_quest questData_ in card_templateData.m_quests)
							{
								if(questData_.sort_id > questData.sort_id)
								break;
								ii++;
							}
							card_templateData.m_quests.Insert(ii, questData);
						}
						// A prev_quest of 0 means no predecessor. Otherwise the current quest is
						// added to the predecessor's m_quest_nexts, which turns backward ids into
						// forward links. A quest named as predecessor by several others gets one
						// entry for each of them.
						if (questData.prev_quest != 0 && quest.ContainsKey(questData.prev_quest) )
						{
							_quest prev_questData = quest [questData.prev_quest] as _quest;
							// The null check covers a value in the quest table that is not a
							// _quest, where the as-cast yields null.
							if (prev_questData != null)
							{
								prev_questData.m_quest_nexts.Add (questData);
							}
						}
					}

					// Sub-quests are ordered by progress within their quest. Example: progress
					// values [10, 30] and a new 20 give ii = 1, so the list becomes [10, 20, 30].
					Dictionary<uint, object> quest_sub = Global ["quest_sub"];
					foreach (object obj0 in quest_sub.Values)
					{
						_quest_sub quest_subData = obj0 as _quest_sub;
						if (quest.ContainsKey(quest_subData.idquest) )
						{
							_quest questData = quest[quest_subData.idquest] as _quest;
							int ii = 0;
							foreach(_quest_sub quest_subData_ in questData.m_quest_subs)
							{
								if(quest_subData_.progress > quest_subData.progress)
								break;
								ii++;
							}
							questData.m_quest_subs.Insert(ii, quest_subData);
						}
					}

					Dictionary<uint, object> quest_unlock = Global ["quest_unlock"];
					foreach (object obj0 in quest_unlock.Values)
					{
						_quest_unlock quest_unlockData = obj0 as _quest_unlock;
						if (quest.ContainsKey(quest_unlockData.idquest) )
						{
							_quest questData = quest[quest_unlockData.idquest] as _quest;
							// Unlock rows are appended in enumeration order with no sorting.
							questData.m_quest_unlocks.Add (quest_unlockData);
						}
					}

					// Count rows are ordered by count. Equal counts keep enumeration order,
					// because only a strictly greater count ends the scan.
					Dictionary<uint, object> quest_count = Global ["quest_count"];
					foreach (object obj0 in quest_count.Values)
					{
						_quest_count quest_countData = obj0 as _quest_count;
						if (quest.ContainsKey(quest_countData.idquest) )
						{
							_quest questData = quest[quest_countData.idquest] as _quest;
							int ii = 0;
							foreach(_quest_count quest_countData_ in questData.m_quest_counts)
							{
								if(quest_countData_.count > quest_countData.count)
								break;
								ii++;
							}
							questData.m_quest_counts.Insert(ii, quest_countData);
						}
					}

					// Guides attach to the sub-quest records, which are the same objects already
					// placed in each quest's m_quest_subs, so the guides can also be reached from
					// the quest.
					Dictionary<uint, object> quest_guide = Global ["quest_guide"];
					foreach (object obj0 in quest_guide.Values)
					{
						_quest_guide quest_guideData = obj0 as _quest_guide;
						if (quest_sub.ContainsKey(quest_guideData.idquest_sub) )
						{
							_quest_sub quest_subData = quest_sub[quest_guideData.idquest_sub] as _quest_sub;
							int ii = 0;
							foreach(_quest_guide quest_guideData_ in quest_subData.m_quest_guides)
							{
								// Guides are ordered by sort_id within each sub-quest, with equal
								// values placed after existing ones.
								if(quest_guideData_.sort_id > quest_guideData.sort_id)
								break;
								ii++;
							}
							quest_subData.m_quest_guides.Insert(ii, quest_guideData);
						}
					}

					{
						// quest_target gathers conditions and bonuses, both matched through
						// id_quest_target.
						Dictionary<uint, object> quest_target = Global ["quest_target"];
						{
							Dictionary<uint, object> quest_target_condition = Global ["quest_target_condition"];
							foreach (object obj0 in quest_target_condition.Values)
							{
								_quest_target_condition quest_target_conditionData = obj0 as _quest_target_condition;
								if (quest_target.ContainsKey(quest_target_conditionData.id_quest_target) )
								{
									_quest_target quest_targetData = quest_target[quest_target_conditionData.id_quest_target] as _quest_target;
									quest_targetData.m_quest_target_conditions.Add (quest_target_conditionData);
								}
							}

							Dictionary<uint, object> quest_target_bonus = Global ["quest_target_bonus"];
							foreach (object obj0 in quest_target_bonus.Values)
							{
								_quest_target_bonus quest_target_bonusData = obj0 as _quest_target_bonus;
								if (quest_target.ContainsKey(quest_target_bonusData.id_quest_target) )
								{
									_quest_target quest_targetData = quest_target[quest_target_bonusData.id_quest_target] as _quest_target;
									quest_targetData.m_quest_target_bonuss.Add (quest_target_bonusData);
								}
							}
						}
					}

					// Training records get phases and bonuses, both matched on idtraining and
					// appended without sorting.
					Dictionary<uint, object> training = Global ["training"];
					{
						Dictionary<uint, object> training_phase = Global ["training_phase"];
						foreach (object obj0 in training_phase.Values)
						{
							_training_phase training_phaseData = obj0 as _training_phase;
							if (training.ContainsKey(training_phaseData.idtraining) )
							{
								_training trainingData = training[training_phaseData.idtraining] as _training;
								trainingData.m_training_phases.Add (training_phaseData);
							}
						}

						Dictionary<uint, object> training_bonus = Global ["training_bonus"];
						foreach (object obj0 in training_bonus.Values)
						{
							_training_bonus training_bonusData = obj0 as _training_bonus;
							if (training.ContainsKey(training_bonusData.idtraining) )
							{
								_training trainingData = training[training_bonusData.idtraining] as _training;
								trainingData.m_training_bonuss.Add (training_bonusData);
							}
						}
					}

					{
						// Conditions are attached to effects first. Then each effect is attached
						// to its speciality and has its conditions sorted. The sort needs the
						// first loop to have finished so that every condition is in place.
						Dictionary<uint, object> speciality_effect = Global ["speciality_effect"];
						{
							Dictionary<uint, object> speciality_effect_condition = Global ["speciality_effect_condition"];
							foreach (object obj0 in speciality_effect_condition.Values)
							{
								_speciality_effect_condition speciality_effect_conditionData = obj0 as _speciality_effect_condition;
								if (speciality_effect.ContainsKey(speciality_effect_conditionData.idspeciality_effect) )
								{
									_speciality_effect speciality_effectData = speciality_effect[speciality_effect_conditionData.idspeciality_effect] as _speciality_effect;
									speciality_effectData.m_speciality_effect_conditions.Add (speciality_effect_conditionData);
								}
							}

							Dictionary<uint, object> speciality = Global ["speciality"];
							// This loop walks speciality_effect itself, the parent in the previous
							// step. Every effect is therefore visited and sorted, including
							// effects that have no known speciality.
							foreach (object obj0 in speciality_effect.Values)
							{
								_speciality_effect speciality_effectData = obj0 as _speciality_effect;
								if (speciality.ContainsKey(speciality_effectData.idspeciality) )
								{
									_speciality specialityData = speciality[speciality_effectData.idspeciality] as _speciality;
									specialityData.m_speciality_effects.Add (speciality_effectData);
								}
								// List.Sort is not stable, so conditions equal in all six compared
								// fields may come out in any order.
								speciality_effectData.m_speciality_effect_conditions.Sort( delegate (_speciality_effect_condition d1, _speciality_effect_condition d2){ 
// This is a lexicographic comparison: idtype first, then param0 through param4, each field
// consulted only when all earlier ones are equal. Example: (idtype 1, param0 5) sorts before
// (idtype 1, param0 7), and any idtype 0 row sorts before both. It returns 0 only when all six
// fields match.
int disp_temp = d1.idtype == d2.idtype ? (d1.param0 == d2.param0 ? (d1.param1 == d2.param1 ? (d1.param2 == d2.param2 ? (d1.param3 == d2.param3 ? (d1.param4 == d2.param4 ? 0 : d1.param4.CompareTo(d2.param4)) : d1.param3.CompareTo(d2.param3)) : d1.param2.CompareTo(d2.param2)) : d1.param1.CompareTo(d2.param1)) : d1.param0.CompareTo(d2.param0)) : d1.idtype.CompareTo(d2.idtype);
return disp_temp;
});
							}
						}
					}

					{
						// Skills receive additional targeting rows and addons, both matched on
						// idskill.
						Dictionary<uint, object> skill = Global ["skill"];
						{
							Dictionary<uint, object> skill_additional_targeting = Global ["skill_additional_targeting"];
							foreach (object obj0 in skill_additional_targeting.Values)
							{
								_skill_additional_targeting skill_additional_targetingData = obj0 as _skill_additional_targeting;
								if (skill.ContainsKey(skill_additional_targetingData.idskill) )
								{
									_skill skillData = skill[skill_additional_targetingData.idskill] as _skill;
									skillData.m_skill_additional_targetings.Add (skill_additional_targetingData);
								}
							}

							Dictionary<uint, object> skill_addon = Global ["skill_addon"];
							foreach (object obj0 in skill_addon.Values)
							{
								_skill_addon skill_addonData = obj0 as _skill_addon;
								if (skill.ContainsKey(skill_addonData.idskill) )
								{
									_skill skillData = skill[skill_addonData.idskill] as _skill;
									skillData.m_skill_addons.Add (skill_addonData);
								}
							}
						}
					}

					{
						// Teaching records collect two child tables, teaching_sub and
						// teaching_battle_sub, both matched on teaching_id.
						Dictionary<uint, object> teaching = Global ["teaching"];
						{
							Dictionary<uint, object> teaching_sub = Global ["teaching_sub"];
							Dictionary<uint, object> teaching_battle_sub = Global ["teaching_battle_sub"];
							foreach (object obj0 in teaching_sub.Values)
							{
								_teaching_sub teaching_subData = obj0 as _teaching_sub;
								// teaching_id is cast to uint in both the test and the indexer, so
								// the two calls use the same key.
								if (teaching.ContainsKey((uint)teaching_subData.teaching_id) )
								{
									_teaching teachingData = teaching[(uint)teaching_subData.teaching_id] as _teaching;
									teachingData.m_teaching_subs.Add (teaching_subData);
								}
							}

							foreach (object obj0 in teaching_battle_sub.Values)
							{
								_teaching_battle_sub teaching_battle_subData = obj0 as _teaching_battle_sub;
								if (teaching.ContainsKey((uint)teaching_battle_subData.teaching_id) )
								{
									_teaching teachingData = teaching[(uint)teaching_battle_subData.teaching_id] as _teaching;
									teachingData.m_teaching_battle_subs.Add (teaching_battle_subData);
								}
							}
						}
					}

					{
						// Finisher skills are appended to their unit by idunit.
						Dictionary<uint, object> unit = Global ["unit"];
						{
							Dictionary<uint, object> unit_finisher_skill = Global ["unit_finisher_skill"];
							foreach (object obj0 in unit_finisher_skill.Values)
							{
								_unit_finisher_skill unit_finisher_skillData = obj0 as _unit_finisher_skill;
								if (unit.ContainsKey(unit_finisher_skillData.idunit) )
								{
									_unit unitData = unit[unit_finisher_skillData.idunit] as _unit;
									unitData.m_unit_finisher_skills.Add (unit_finisher_skillData);
								}
							}
						}
					}

					{
						// Grid occupation rows attach to unit models by idunit_model.
						Dictionary<uint, object> unit_model = Global ["unit_model"];
						{
							Dictionary<uint, object> unit_grid_occupation = Global ["unit_grid_occupation"];
							foreach (object obj0 in unit_grid_occupation.Values)
							{
								_unit_grid_occupation unit_grid_occupationData = obj0 as _unit_grid_occupation;
								if (unit_model.ContainsKey(unit_grid_occupationData.idunit_model) )
								{
									_unit_model unit_modelData = unit_model[unit_grid_occupationData.idunit_model] as _unit_model;
									unit_modelData.m_unit_grid_occupations.Add (unit_grid_occupationData);
								}
							}
						}
					}

					{
						// Scenarios form a tree in this block: scenarios under cities, objects and
						// sections under scenarios, and actions and options under sections.
						Dictionary<uint, object> scenario = Global ["scenario"];
						foreach (object obj0 in scenario.Values)
						{
							_scenario scenarioData = obj0 as _scenario;
							// Only type 2 scenarios join a city, with idowner read as the city id.
							// Scenarios of other types still receive their own objects and
							// sections below.
							if(scenarioData.type == 2 && city.ContainsKey(scenarioData.idowner))
							{
								_city cityData = city[scenarioData.idowner] as _city;
							int ii = 0;
							foreach(_scenario scenarioData_ in cityData.m_scenarios)
							{
								// City scenarios are ordered by sort_id using the same scan, with
								// equal values placed after existing ones.
								if(scenarioData_.sort_id > scenarioData.sort_id)
								break;
								ii++;
							}
							cityData.m_scenarios.Insert(ii, scenarioData);
							}
						}

						Dictionary<uint, object> scenario_object = Global ["scenario_object"];
						foreach (object obj0 in scenario_object.Values)
						{
							_scenario_object scenario_objectData = obj0 as _scenario_object;
							if (scenario.ContainsKey(scenario_objectData.idscenario) )
							{
								_scenario scenarioData = scenario[scenario_objectData.idscenario] as _scenario;
								scenarioData.m_scenario_objects.Add (scenario_objectData);
							}
						}

						// Sections are ordered by sort_id within each scenario. The actions and
						// options below attach to these same section objects.
						Dictionary<uint, object> scenario_section = Global ["scenario_section"];
						foreach (object obj0 in scenario_section.Values)
						{
							_scenario_section scenario_sectionData = obj0 as _scenario_section;
							if (scenario.ContainsKey(scenario_sectionData.idscenario) )
							{
								_scenario scenarioData = scenario[scenario_sectionData.idscenario] as _scenario;
							int ii = 0;
							foreach(_scenario_section scenario_sectionData_ in scenarioData.m_scenario_sections)
							{
								if(scenario_sectionData_.sort_id > scenario_sectionData.sort_id)
								break;
								ii++;
							}
							scenarioData.m_scenario_sections.Insert(ii, scenario_sectionData);
							}
						}

						// Actions are appended in enumeration order, while options in the next
						// loop are sorted by sort_id.
						Dictionary<uint, object> scenario_action = Global ["scenario_action"];
						foreach (object obj0_ in scenario_action.Values)
						{
							_scenario_action scenario_actionData = obj0_ as _scenario_action;
							if (scenario_section.ContainsKey(scenario_actionData.idscenario_section) )
							{
								_scenario_section scenario_sectionData = scenario_section[scenario_actionData.idscenario_section] as _scenario_section;
								scenario_sectionData.m_scenario_actions.Add (scenario_actionData);
							}
						}

						Dictionary<uint, object> scenario_option = Global ["scenario_option"];
						foreach (object obj0_ in scenario_option.Values)
						{
							_scenario_option scenario_optionData = obj0_ as _scenario_option;
							if (scenario_section.ContainsKey(scenario_optionData.idscenario_section) )
							{
								_scenario_section scenario_sectionData = scenario_section[scenario_optionData.idscenario_section] as _scenario_section;
							int ii = 0;
							foreach(_scenario_option scenario_optionData_ in scenario_sectionData.m_scenario_options)
							{
								// Options with equal sort_id keep enumeration order, since only a
								// strictly greater value ends the scan.
								if(scenario_optionData_.sort_id > scenario_optionData.sort_id)
								break;
								ii++;
							}
							scenario_sectionData.m_scenario_options.Insert(ii, scenario_optionData);
							}
						}
					}

					{
						// Talent categories gather talents and talent packages. Talent items
						// attach to their packages in between, through idtalent_package.
						Dictionary<uint, object> talent_category = Global ["talent_category"];
						{
							Dictionary<uint, object> talent = Global ["talent"];
							// Talents and talent packages both attach to a category through their
							// category field, converted to uint.
							foreach (object obj0 in talent.Values)
							{
								_talent talentData = obj0 as _talent;
								if (talent_category.ContainsKey(talentData.category) )
								{
									_talent_category talent_categoryData = talent_category[talentData.category] as _talent_category;
									talent_categoryData.m_talents.Add (talentData);
								}
							}

							Dictionary<uint, object> talent_item = Global ["talent_item"];
							Dictionary<uint, object> talent_package = Global ["talent_package"];
							foreach (object obj0 in talent_item.Values)
							{
								_talent_item talent_itemData = obj0 as _talent_item;
								if (talent_package.ContainsKey(talent_itemData.idtalent_package) )
								{
									_talent_package talent_packageData = talent_package[talent_itemData.idtalent_package] as _talent_package;
									talent_packageData.m_talent_items.Add (talent_itemData);
								}
							}

							// Packages reach categories by the same category field that talents
							// use; a package with no known category still keeps its items.
							foreach (object obj0 in talent_package.Values)
							{
								_talent_package talent_packageData = obj0 as _talent_package;
								if (talent_category.ContainsKey(talent_packageData.category) )
								{
									_talent_category talent_categoryData = talent_category[talent_packageData.category] as _talent_category;
									talent_categoryData.m_talent_packages.Add (talent_packageData);
								}
							}
						}
					}

					{
						// Collection groups gather collection cards and, for type 2 only,
						// collections.
						Dictionary<uint, object> collection_group = Global ["collection_group"];
						{
							Dictionary<uint, object> collection = Global ["collection"];
							Dictionary<uint, object> collection_card = Global ["collection_card"];
							foreach (object obj0 in collection_card.Values)
							{
								_collection_card collection_cardData = obj0 as _collection_card;
								if (collection_group.ContainsKey(collection_cardData.idcollection_group) )
								{
									_collection_group collection_groupData = collection_group[collection_cardData.idcollection_group] as _collection_group;
									collection_groupData.m_collection_cards.Add (collection_cardData);
								}
							}

							foreach (object obj0 in collection.Values)
							{
								_collection collectionData = obj0 as _collection;
								// Collections of any type other than 2 are skipped even when their
								// group exists, because the type test runs first.
								if (collectionData.type == 2 && collection_group.ContainsKey(collectionData.idcollection_group) )
								{
									_collection_group collection_groupData = collection_group[collectionData.idcollection_group] as _collection_group;
									collection_groupData.m_collections.Add (collectionData);
								}
							}
						}
					}

					{
						// Package bonuses are kept ordered by sort_id within each package.
						Dictionary<uint, object> package = Global ["package"];
						{
							Dictionary<uint, object> package_bonus = Global ["package_bonus"];
							foreach (object obj0 in package_bonus.Values)
							{
								_package_bonus package_bonusData = obj0 as _package_bonus;
								if (package.ContainsKey(package_bonusData.idpackage) )
								{
									_package packageData = package[package_bonusData.idpackage] as _package;
							int ii = 0;
							foreach(_package_bonus package_bonusData_ in packageData.m_package_bonuss)
							{
								if(package_bonusData_.sort_id > package_bonusData.sort_id)
								break;
								ii++;
							}
							packageData.m_package_bonuss.Insert(ii, package_bonusData);
								}
							}
						}
					}

					{
						// Playback data is three levels deep: chapters under playback, nodes under
						// chapters and scenarios under nodes, with each level sorted by sort_id.
						Dictionary<uint, object> playback = Global ["playback"];
						{
							Dictionary<uint, object> playback_chapter = Global ["playback_chapter"];
							{
								Dictionary<uint, object> playback_node = Global ["playback_node"];
								Dictionary<uint, object> playback_scenario = Global ["playback_scenario"];
								// The three loops work in this order because each child is added
								// to the very parent object stored in its dictionary. A node added
								// to a chapter after that chapter was placed in its playback is
								// still reachable from the playback.
								foreach (object obj0 in playback_chapter.Values)
								{
									_playback_chapter playback_chapterData = obj0 as _playback_chapter;
									if (playback.ContainsKey(playback_chapterData.idplayback) )
									{
										_playback playbackData = playback[playback_chapterData.idplayback] as _playback;
									int ii = 0;
									foreach(_playback_chapter playback_chapterData_ in playbackData.m_playback_chapters)
									{
										if(playback_chapterData_.sort_id > playback_chapterData.sort_id)
										break;
										ii++;
									}
									playbackData.m_playback_chapters.Insert(ii, playback_chapterData);
									}
								}

								foreach (object obj0 in playback_node.Values)
								{
									_playback_node playback_nodeData = obj0 as _playback_node;
									if (playback_chapter.ContainsKey(playback_nodeData.idplayback_chapter) )
									{
										_playback_chapter playback_chapterData = playback_chapter[playback_nodeData.idplayback_chapter] as _playback_chapter;
									int ii = 0;
									foreach(_playback_node playback_nodeData_ in playback_chapterData.m_playback_nodes)
									{
										// Nodes are ordered by sort_id within each chapter, and
										// equal values go after existing ones.
										if(playback_nodeData_.sort_id > playback_nodeData.sort_id)
										break;
										ii++;
									}
									playback_chapterData.m_playback_nodes.Insert(ii, playback_nodeData);
									}
								}

								foreach (object obj0 in playback_scenario.Values)
								{
									_playback_scenario playback_scenarioData = obj0 as _playback_scenario;
									if (playback_node.ContainsKey(playback_scenarioData.idplayback_node) )
									{
										_playback_node playback_nodeData = playback_node[playback_scenarioData.idplayback_node] as _playback_node;
									int ii = 0;
									foreach(_playback_scenario playback_scenarioData_ in playback_nodeData.m_playback_scenarios)
									{
										// Scenarios are ordered by sort_id within each node.
										// Example: [1, 2] and a new 1 give ii = 1, so the list
										// becomes [1, 1(new), 2].
										if(playback_scenarioData_.sort_id > playback_scenarioData.sort_id)
										break;
										ii++;
									}
									playback_nodeData.m_playback_scenarios.Insert(ii, playback_scenarioData);
									}
								}
							}
						}
					}

					{
						// Strategy templates receive attributes, unlock resources and card
						// strategy unlock resources, all matched on idstrategy.
						Dictionary<uint, object> strategy_template = Global ["strategy_template"];
						{
							Dictionary<uint, object> strategy_attribute = Global ["strategy_attribute"];
							foreach (object obj0 in strategy_attribute.Values)
							{
								_strategy_attribute strategy_attributeData = obj0 as _strategy_attribute;
								if (strategy_template.ContainsKey(strategy_attributeData.idstrategy) )
								{
									_strategy_template strategy_templateData = strategy_template[strategy_attributeData.idstrategy] as _strategy_template;
									strategy_templateData.m_strategy_attributes.Add (strategy_attributeData);
								}
							}

							Dictionary<uint, object> strategy_unlock_resource = Global ["strategy_unlock_resource"];
							foreach (object obj0 in strategy_unlock_resource.Values)
							{
								_strategy_unlock_resource strategy_unlock_resourceData = obj0 as _strategy_unlock_resource;
								if (strategy_template.ContainsKey(strategy_unlock_resourceData.idstrategy) )
								{
									_strategy_template strategy_templateData = strategy_template[strategy_unlock_resourceData.idstrategy] as _strategy_template;
									strategy_templateData.m_strategy_unlock_resources.Add (strategy_unlock_resourceData);
								}
							}

							Dictionary<uint, object> card_strategy_unlock_resource = Global ["card_strategy_unlock_resource"];
							foreach (object obj0 in card_strategy_unlock_resource.Values)
							{
								_card_strategy_unlock_resource card_strategy_unlock_resourceData = obj0 as _card_strategy_unlock_resource;
								if (strategy_template.ContainsKey(card_strategy_unlock_resourceData.idstrategy) )
								{
									_strategy_template strategy_templateData = strategy_template[card_strategy_unlock_resourceData.idstrategy] as _strategy_template;
									strategy_templateData.m_card_strategy_unlock_resources.Add (card_strategy_unlock_resourceData);
								}
							}
						}
					}

					{
						// Strategy books use composite keys. Tier unlocks find their book by the
						// book field, but resource and rank rows find their tier unlock by a
						// number built from book and tier.
						Dictionary<uint, object> strategy_book_template = Global ["strategy_book_template"];
						{
							Dictionary<uint, object> strategy_book_tier_unlock = Global ["strategy_book_tier_unlock"];
							foreach (object obj0 in strategy_book_tier_unlock.Values)
							{
								_strategy_book_tier_unlock strategy_book_tier_unlockData = obj0 as _strategy_book_tier_unlock;
								// Tier unlock rows use the field book as the parent id.
								if (strategy_book_template.ContainsKey(strategy_book_tier_unlockData.book) )
								{
									_strategy_book_template strategy_book_templateData = strategy_book_template[strategy_book_tier_unlockData.book] as _strategy_book_template;
									strategy_book_templateData.m_strategy_book_tier_unlocks.Add (strategy_book_tier_unlockData);
								}
							}

							Dictionary<uint, object> strategy_book_tier_unlock_resource = Global ["strategy_book_tier_unlock_resource"];
							foreach (object obj0 in strategy_book_tier_unlock_resource.Values)
							{
								_strategy_book_tier_unlock_resource strategy_book_tier_unlock_resourceData = obj0 as _strategy_book_tier_unlock_resource;
								// The key is book * 100 + tier, cast to uint. Example: book 3,
								// tier 2 gives 302. This matches only if strategy_book_tier_unlock
								// is keyed the same way. A tier of 100 or more collides with the
								// next book: book 3, tier 100 gives 400, as does book 4, tier 0.
								if (strategy_book_tier_unlock.ContainsKey((uint)(strategy_book_tier_unlock_resourceData.book * 100 + strategy_book_tier_unlock_resourceData.tier)) )
								{
									_strategy_book_tier_unlock strategy_book_tier_unlockData = strategy_book_tier_unlock[(uint)(strategy_book_tier_unlock_resourceData.book * 100 + strategy_book_tier_unlock_resourceData.tier)] as _strategy_book_tier_unlock;
									strategy_book_tier_unlockData.m_strategy_book_tier_unlock_resources.Add (strategy_book_tier_unlock_resourceData);
								}
							}

							Dictionary<uint, object> strategy_book_tier_rank_unlock = Global ["strategy_book_tier_rank_unlock"];
							foreach (object obj0 in strategy_book_tier_rank_unlock.Values)
							{
								_strategy_book_tier_rank_unlock strategy_book_tier_rank_unlockData = obj0 as _strategy_book_tier_rank_unlock;
								// Rank unlocks attach to tier unlocks through the same book * 100
								// + tier key as the resource rows above.
								if (strategy_book_tier_unlock.ContainsKey((uint)(strategy_book_tier_rank_unlockData.book * 100 + strategy_book_tier_rank_unlockData.tier)) )
								{
									_strategy_book_tier_unlock strategy_book_tier_unlockData = strategy_book_tier_unlock[(uint)(strategy_book_tier_rank_unlockData.book * 100 + strategy_book_tier_rank_unlockData.tier)] as _strategy_book_tier_unlock;
									strategy_book_tier_unlockData.m_strategy_book_tier_rank_unlocks.Add (strategy_book_tier_rank_unlockData);
								}
							}

							Dictionary<uint, object> strategy_book_tier_rank_unlock_resource = Global ["strategy_book_tier_rank_unlock_resource"];
							foreach (object obj0 in strategy_book_tier_rank_unlock_resource.Values)
							{
								_strategy_book_tier_rank_unlock_resource strategy_book_tier_rank_unlock_resourceData = obj0 as _strategy_book_tier_rank_unlock_resource;
								// The key is book * 10000 + tier * 100 + rank. Example: book 3,
								// tier 2, rank 5 gives 30205. Tier and rank must each stay below
								// 100 for different rows to get distinct keys.
								if (strategy_book_tier_rank_unlock.ContainsKey((uint)(strategy_book_tier_rank_unlock_resourceData.book * 10000 + strategy_book_tier_rank_unlock_resourceData.tier * 100 + strategy_book_tier_rank_unlock_resourceData.rank)) )
								{
									_strategy_book_tier_rank_unlock strategy_book_tier_rank_unlockData = strategy_book_tier_rank_unlock[(uint)(strategy_book_tier_rank_unlock_resourceData.book * 10000 + strategy_book_tier_rank_unlock_resourceData.tier * 100 + strategy_book_tier_rank_unlock_resourceData.rank)] as _strategy_book_tier_rank_unlock;
									strategy_book_tier_rank_unlockData.m_strategy_book_tier_rank_unlock_resources.Add (strategy_book_tier_rank_unlock_resourceData);
								}
							}
						}
					}

					{
						// Boss rush levels are ordered by level within each boss rush.
						Dictionary<uint, object> boss_rush = Global ["boss_rush"];
						{
							Dictionary<uint, object> boss_rush_level = Global ["boss_rush_level"];
							foreach (object obj0 in boss_rush_level.Values)
							{
								_boss_rush_level boss_rush_levelData = obj0 as _boss_rush_level;
								if (boss_rush.ContainsKey(boss_rush_levelData.idboss_rush) )
								{
									_boss_rush boss_rushData = boss_rush[boss_rush_levelData.idboss_rush] as _boss_rush;
							int ii = 0;
							foreach(_boss_rush_level boss_rush_levelData_ in boss_rushData.m_boss_rush_levels)
							{
								// A level equal to one already present goes after it. Example:
								// levels [1, 2] and a new 2 give ii = 2.
								if(boss_rush_levelData_.level > boss_rush_levelData.level)
								break;
								ii++;
							}
							boss_rushData.m_boss_rush_levels.Insert(ii, boss_rush_levelData);
								}
							}
						}
					}

					{
						// Event shop templates gather items and time rows, both matched on
						// idevent_shop_template.
						Dictionary<uint, object> event_shop_template = Global ["event_shop_template"];
						Dictionary<uint, object> event_shop_item = Global ["event_shop_item"];
						foreach (object obj0 in event_shop_item.Values)
						{
							_event_shop_item event_shop_itemData = obj0 as _event_shop_item;
							if (event_shop_template.ContainsKey(event_shop_itemData.idevent_shop_template) )
							{
								_event_shop_template event_shop_templateData = event_shop_template[event_shop_itemData.idevent_shop_template] as _event_shop_template;
								event_shop_templateData.m_event_shop_items.Add (event_shop_itemData);
							}
						}

						Dictionary<uint, object> event_shop_time = Global ["event_shop_time"];
						foreach (object obj0 in event_shop_time.Values)
						{
							_event_shop_time event_shop_timeData = obj0 as _event_shop_time;
							if (event_shop_template.ContainsKey(event_shop_timeData.idevent_shop_template) )
							{
								_event_shop_template event_shop_templateData = event_shop_template[event_shop_timeData.idevent_shop_template] as _event_shop_template;
								event_shop_templateData.m_event_shop_times.Add (event_shop_timeData);
							}
						}
					}

					{
						Dictionary<uint, object> weapon_slot_template = Global ["weapon_slot_template"];
						{
							Dictionary<uint, object> weapon_slot_unlock_resource = Global ["weapon_slot_unlock_resource"];
							foreach (object obj0 in weapon_slot_unlock_resource.Values)
							{
								_weapon_slot_unlock_resource weapon_slot_unlock_resourceData = obj0 as _weapon_slot_unlock_resource;
								// idweapon_slot_template is cast to uint in both the test and the
								// indexer, so they look up the same key.
								if (weapon_slot_template.ContainsKey((uint)weapon_slot_unlock_resourceData.idweapon_slot_template) )
								{
									_weapon_slot_template weapon_slot_templateData = weapon_slot_template[(uint)weapon_slot_unlock_resourceData.idweapon_slot_template] as _weapon_slot_template;
									weapon_slot_templateData.m_weapon_slot_unlock_resources.Add (weapon_slot_unlock_resourceData);
								}
							}
						}
					}

					{
						// Charge events hold items, and bonuses attach one level lower, to those
						// items.
						Dictionary<uint, object> charge_event = Global ["charge_event"];
						{
							Dictionary<uint, object> charge_event_item = Global ["charge_event_item"];
							foreach (object obj0 in charge_event_item.Values)
							{
								_charge_event_item charge_event_itemData = obj0 as _charge_event_item;
								if (charge_event.ContainsKey(charge_event_itemData.idcharge_event) )
								{
									_charge_event charge_eventData = charge_event[charge_event_itemData.idcharge_event] as _charge_event;
									charge_eventData.m_charge_event_items.Add (charge_event_itemData);
								}
							}

							Dictionary<uint, object> charge_event_bonus = Global ["charge_event_bonus"];
							foreach (object obj0 in charge_event_bonus.Values)
							{
								_charge_event_bonus charge_event_bonusData = obj0 as _charge_event_bonus;
								// Bonuses are looked up in charge_event_item, not charge_event, so
								// an event reaches its bonuses only through its items.
								if (charge_event_item.ContainsKey(charge_event_bonusData.idcharge_event_item) )
								{
									_charge_event_item charge_event_itemData = charge_event_item[charge_event_bonusData.idcharge_event_item] as _charge_event_item;
									charge_event_itemData.m_charge_event_bonuss.Add (charge_event_bonusData);
								}
							}
						}
					}

					{
						// Nested scopes fetch the awaken tables. Specs attach to card_awaken by
						// card template id and spec levels attach to specs. Rankup rows attach to
						// editor rows by matching values instead of by a key lookup.
						Dictionary<uint, object> awaken_template = Global ["awaken_template"];
						{
							Dictionary<uint, object> card_awaken = Global ["card_awaken"];
							{
								Dictionary<uint, object> awaken_spec = Global ["awaken_spec"];
								{
									Dictionary<uint, object> awaken_spec_level = Global ["awaken_spec_level"];
									{
										Dictionary<uint, object> awaken_editor_boost = Global ["awaken_editor_boost"];
										{
											Dictionary<uint, object> awaken_editor_resource = Global ["awaken_editor_resource"];
											foreach (object obj0 in awaken_spec.Values)
											{
												_awaken_spec awaken_specData = obj0 as _awaken_spec;
												// card_awaken is looked up with the spec's
												// idcard_template, so links form only where
												// card_awaken keys equal card template ids.
												if (card_awaken.ContainsKey(awaken_specData.idcard_template) )
												{
													_card_awaken card_awakenData = card_awaken[awaken_specData.idcard_template] as _card_awaken;
													card_awakenData.m_awaken_specs.Add (awaken_specData);
												}
											}

											foreach (object obj0 in awaken_spec_level.Values)
											{
												_awaken_spec_level awaken_spec_levelData = obj0 as _awaken_spec_level;
												if (awaken_spec.ContainsKey(awaken_spec_levelData.idawaken_spec) )
												{
													_awaken_spec awaken_specData = awaken_spec[awaken_spec_levelData.idawaken_spec] as _awaken_spec;
													awaken_specData.m_awaken_spec_levels.Add (awaken_spec_levelData);
												}
											}

											{
												Dictionary<uint, object> awaken_rankup_resource = Global ["awaken_rankup_resource"];
												// This is a nested loop: every editor resource scans
												// all rankup resources, so the cost is the product
												// of the two table sizes. Example: 20 editor rows
												// and 500 rankup rows mean 10,000 comparisons.
												foreach (object obj0 in awaken_editor_resource.Values)
												{
													_awaken_editor_resource awaken_editor_resourceData = obj0 as _awaken_editor_resource;
													foreach (object obj0_ in awaken_rankup_resource.Values)
													{
														_awaken_rankup_resource awaken_rankup_resourceData = obj0_ as _awaken_rankup_resource;
														// The match compares the rankup row's type with the
														// editor row's id field, not its dictionary key. A
														// rankup row whose type equals the id of two editor
														// rows is added to both.
														if (awaken_rankup_resourceData.type == awaken_editor_resourceData.id )
														{
															awaken_editor_resourceData.m_awaken_rankup_resources.Add (awaken_rankup_resourceData);
														}
													}
												}
											}

											{
												Dictionary<uint, object> awaken_rankup_boost = Global ["awaken_rankup_boost"];
												// Boosts follow the same full scan as resources:
												// each rankup boost is added to every editor boost
												// whose id equals its type.
												foreach (object obj0 in awaken_editor_boost.Values)
												{
													_awaken_editor_boost awaken_editor_boostData = obj0 as _awaken_editor_boost;
													foreach (object obj0_ in awaken_rankup_boost.Values)
													{
														_awaken_rankup_boost awaken_rankup_boostData = obj0_ as _awaken_rankup_boost;
														if (awaken_rankup_boostData.type == awaken_editor_boostData.id )
														{
															awaken_editor_boostData.m_awaken_rankup_boosts.Add (awaken_rankup_boostData);
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}

					{
						// Seven-target items are ordered by sort_id within their seven_target.
						Dictionary<uint, object> seven_target = Global ["seven_target"];
						{
							Dictionary<uint, object> seven_target_item = Global ["seven_target_item"];
							foreach (object obj0 in seven_target_item.Values)
							{
								_seven_target_item seven_target_itemData = obj0 as _seven_target_item;
								if (seven_target.ContainsKey(seven_target_itemData.idseven_target) )
								{
									_seven_target seven_targetData = seven_target[seven_target_itemData.idseven_target] as _seven_target;
							int ii = 0;
							foreach(_seven_target_item seven_target_itemData_ in seven_targetData.m_seven_target_items)
							{
								if(seven_target_itemData_.sort_id > seven_target_itemData.sort_id)
								break;
								ii++;
							}
							seven_targetData.m_seven_target_items.Insert(ii, seven_target_itemData);
								}
							}
						}
					}

					{
						// Charge package items are appended to their package by idcharge_package.
						Dictionary<uint, object> charge_package = Global ["charge_package"];
						{
							Dictionary<uint, object> charge_package_item = Global ["charge_package_item"];
							foreach (object obj0 in charge_package_item.Values)
							{
								_charge_package_item charge_package_itemData = obj0 as _charge_package_item;
								if (charge_package.ContainsKey(charge_package_itemData.idcharge_package) )
								{
									_charge_package charge_packageData = charge_package[charge_package_itemData.idcharge_package] as _charge_package;
									charge_packageData.m_charge_package_items.Add (charge_package_itemData);
								}
							}
						}
					}

					{
						// Guild practice bonuses attach to templates through idguild_practice,
						// appended without sorting.
						Dictionary<uint, object> guild_practice_template = Global ["guild_practice_template"];
						{
							Dictionary<uint, object> guild_practice_bonus = Global ["guild_practice_bonus"];
							foreach (object obj0 in guild_practice_bonus.Values)
							{
								_guild_practice_bonus guild_practice_bonusData = obj0 as _guild_practice_bonus;
								if (guild_practice_template.ContainsKey(guild_practice_bonusData.idguild_practice) )
								{
									_guild_practice_template guild_practice_templateData = guild_practice_template[guild_practice_bonusData.idguild_practice] as _guild_practice_template;
									guild_practice_templateData.m_guild_practice_bonuss.Add (guild_practice_bonusData);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Static field initializers run before any static method of the class, so GlobalCreate
		/// exists even though it is declared after the methods that use it. Its tables are separate
		/// from Global, and neither load nor post_load touches them.
		/// </summary>
		public static Dictionary<string, Dictionary<uint, object>> GlobalCreate = new Dictionary<string, Dictionary<uint, object>>();
	}
}
