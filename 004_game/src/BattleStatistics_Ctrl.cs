/*
 * Builds the end-of-battle statistics lists by cloning item_template into a grid, one row per
 * qualifying actor. Each row has four number/bar pairs: total damage, healing, damage taken and
 * highest single hit. Setup picks the layout: in PvP the player side goes to player_grid and the
 * opposing side to enemy_grid, otherwise only the player side goes to pve_grid. Each bar is the
 * actor's value divided by the largest value on its own side, as returned by get_max_values.
 * Player portraits are loaded at once; opposing-side portraits are queued by icon name in
 * portrait_sub_load and assigned only when CheckPortraitLoad runs afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

public class BattleStatistics_Ctrl : BaseItem {

  /// <summary>
  /// pve只显示我们的
  /// </summary>
  public GameObject pve_widget;

  /// <summary>
  /// pvp只左右显示两边
  /// </summary>
  public GameObject pvp_widget;

  /// <summary>
  /// pve只显示我们的
  /// </summary>
  public UIGrid pve_grid;

  /// <summary>
  /// pvp只左右显示两边
  /// </summary>
  public UIGrid player_grid;
  public UIGrid enemy_grid;

  public BattleStatisticsItem item_template;
  public BattleUI battle_ui;

  /// <summary>
  /// Maps an icon name to every opposing-side portrait waiting for that texture, so rows sharing an
  /// icon share one entry.
  /// </summary>
  private Dictionary<string, List<UITexture>> portrait_sub_load = new Dictionary<string, List<UITexture>>();

  public void Close() {
    gameObject.SetActive(false);
  }

  /// <summary>
  /// Loads each queued icon through battle_ui and assigns it to all of its portraits; the queue
  /// stays filled until the next Setup clears it.
  /// </summary>
  public void CheckPortraitLoad() {
    foreach (var icon_item_pair in portrait_sub_load) {
      List<UITexture> items = icon_item_pair.Value;
      for (int i = 0; i < items.Count; i++) {
        items[i].mainTexture = battle_ui.LoadTexture(icon_item_pair.Key);
      }
    }
  }

  public void Setup(bool pvp, Battle.StatisticsData statis, Battle.SetupData setupdata) {
    // Cleared first so portraits queued for an earlier result are not reassigned.
    portrait_sub_load.Clear();
    if (pvp) {
      setup_player(statis, setupdata, player_grid);
      setup_enemy(statis, setupdata, enemy_grid);
    } else {
      setup_player(statis, setupdata, pve_grid);
    }
  }

  /// <summary>
  /// 生成敌人的战斗统计数据
  /// </summary>
  /// <param name="statis"></param>
  /// <param name="setupdata"></param>
  private void setup_enemy(Battle.StatisticsData statis, Battle.SetupData setupdata, UIGrid grid) {

    // The maxima come from actors with wave_index 0 or above, which covers both the main and the
    // backup rows below.
    int[] values = get_max_values(statis, false);

    //先构建主力
    for (int i = 0; i < statis.actor_statis_list.Count; i++) {
      // Main rows are wave 0 actors with a nonzero card template id.
      if (statis.actor_statis_list[i].id.wave_index != 0 || statis.actor_statis_list[i].idcard_template == 0)
        continue;

      Battle.Statistics a = statis.actor_statis_list[i];

      GameObject obj = NGUITools.AddChild(grid.gameObject, item_template.gameObject);
      obj.SetActive(true);
      BattleStatisticsItem item = obj.GetComponent<BattleStatisticsItem>();

      Database._card_template card_template = Global.getTemplate("card_template", a.idcard_template) as Database._card_template;
      // Without a card template the portrait stays unset, and with an empty icon it is not queued
      // either.
      if (card_template != null) {
        Database.Card card = new Database.Card(a.idcard_template, 1, a.idcard_fashion);
        if (!string.IsNullOrEmpty(card.icon)) {
          if (!portrait_sub_load.ContainsKey(card.icon)) {
            portrait_sub_load[card.icon] = new List<UITexture>();
          }
          portrait_sub_load[card.icon].Add(item.portrait);
        }
      }

      item.value_num[0].text = a.total_damage.ToString();
      // A zero maximum gives an empty bar instead of a division by zero; for example, damage 300
      // against a side maximum of 1200 gives 0.25.
      item.value_bar[0].value = (values[0] == 0) ? 0f : (float)a.total_damage / (float)values[0];

      item.value_num[1].text = a.total_heal.ToString();
      item.value_bar[1].value = (values[1] == 0) ? 0f : (float)a.total_heal / (float)values[1];

      item.value_num[2].text = a.total_damage_taken.ToString();
      item.value_bar[2].value = (values[2] == 0) ? 0f : (float)a.total_damage_taken / (float)values[2];

      item.value_num[3].text = a.highest_single_damage.ToString();
      item.value_bar[3].value = (values[3] == 0) ? 0f : (float)a.highest_single_damage / (float)values[3];
    }

    //构建后备
    for (int i = 0; i < statis.actor_statis_list.Count; i++) {
      // Backup rows are wave 1 actors, added after all main rows in list order.
      if (statis.actor_statis_list[i].id.wave_index != 1)
        continue;
      Battle.Statistics a = statis.actor_statis_list[i];
      // Backups that dealt no damage, healed nothing and took no damage get no row.
      if (a.total_damage == 0 && a.total_heal == 0 && a.total_damage_taken == 0)
        continue;
      GameObject obj = NGUITools.AddChild(grid.gameObject, item_template.gameObject);
      obj.SetActive(true);
      BattleStatisticsItem item = obj.GetComponent<BattleStatisticsItem>();

      Database._card_template card_template = Global.getTemplate("card_template", a.idcard_template) as Database._card_template;
      if (card_template != null) {
        Database.Card card = new Database.Card(a.idcard_template, 1, a.idcard_fashion);
        if (!string.IsNullOrEmpty(card.icon)) {
          if (!portrait_sub_load.ContainsKey(card.icon)) {
            portrait_sub_load[card.icon] = new List<UITexture>();
          }
          portrait_sub_load[card.icon].Add(item.portrait);
        }
      }

      item.value_num[0].text = a.total_damage.ToString();
      item.value_bar[0].value = (values[0] == 0) ? 0f : (float)a.total_damage / (float)values[0];

      item.value_num[1].text = a.total_heal.ToString();
      item.value_bar[1].value = (values[1] == 0) ? 0f : (float)a.total_heal / (float)values[1];

      item.value_num[2].text = a.total_damage_taken.ToString();
      item.value_bar[2].value = (values[2] == 0) ? 0f : (float)a.total_damage_taken / (float)values[2];

      item.value_num[3].text = a.highest_single_damage.ToString();
      item.value_bar[3].value = (values[3] == 0) ? 0f : (float)a.highest_single_damage / (float)values[3];

      item.reinforc_spr.gameObject.SetActive(true);
    }

  }

  /// <summary>
  /// 遍历战斗统计，选择指定一方最大的伤害、治疗、被伤害量和单次最大伤害，以方便后续计算百分比
  /// </summary>
  /// <param name="statis"></param>
  /// <returns></returns>
  private int[] get_max_values(Battle.StatisticsData statis, bool player_side) {
    // All four maxima start at 0, so a side with no actors or only zero values returns zeros and
    // every bar on that side stays empty.
    int[] ret = new int[4];
    for (int i = 0; i < statis.actor_statis_list.Count; i++) {
      // The player side means wave_index below 0 and the opposing side means wave_index 0 or
      // above, so each actor counts toward exactly one side.
      if (player_side && statis.actor_statis_list[i].id.wave_index >= 0)
        continue;
      if (!player_side && statis.actor_statis_list[i].id.wave_index < 0)
        continue;
      Battle.Statistics a = statis.actor_statis_list[i];
      ret[0] = Mathf.Max(ret[0], (int)a.total_damage);
      ret[1] = Mathf.Max(ret[1], (int)a.total_heal);
      ret[2] = Mathf.Max(ret[2], (int)a.total_damage_taken);
      ret[3] = Mathf.Max(ret[3], (int)a.highest_single_damage);
    }

    return ret;
  }

  /// <summary>
  /// 构建我们的单位战斗统计
  /// </summary>
  /// <param name="statis">战斗统计</param>
  /// <param name="setupdata">战斗数据</param>
  /// <param name="grid">放置位置的UIGrid</param>
  private void setup_player(Battle.StatisticsData statis, Battle.SetupData setupdata, UIGrid grid) {

    //先构建主力
    int[] values = get_max_values(statis, true);

    for (int i = 0; i < statis.actor_statis_list.Count; i++) {
      // Player main rows are wave -1 actors with a nonzero card template id; actor_index selects
      // the matching player_army entry.
      if (statis.actor_statis_list[i].id.wave_index != -1 ||
          statis.actor_statis_list[i].idcard_template == 0)
        continue;

      Battle.Statistics a = statis.actor_statis_list[i];
      Battle.PlayerArmy army = setupdata.legion.player_army[(int)a.id.actor_index];

      GameObject obj = NGUITools.AddChild(grid.gameObject, item_template.gameObject);
      obj.SetActive(true);
      BattleStatisticsItem item = obj.GetComponent<BattleStatisticsItem>();

      Database._card_template card_template = Global.getTemplate("card_template", a.idcard_template) as Database._card_template;
      if (card_template != null) {
        Database.Card card = new Database.Card(a.idcard_template, 1, a.idcard_fashion);
        // Player portraits are loaded immediately instead of being queued.
        item.portrait.mainTexture = battle_ui.LoadTexture(card.icon);
      }

      item.value_num[0].text = a.total_damage.ToString();
      item.value_bar[0].value = (values[0] == 0) ? 0f : (float)a.total_damage / (float)values[0];

      item.value_num[1].text = a.total_heal.ToString();
      item.value_bar[1].value = (values[1] == 0) ? 0f : (float)a.total_heal / (float)values[1];

      item.value_num[2].text = a.total_damage_taken.ToString();
      item.value_bar[2].value = (values[2] == 0) ? 0f : (float)a.total_damage_taken / (float)values[2];

      item.value_num[3].text = a.highest_single_damage.ToString();
      item.value_bar[3].value = (values[3] == 0) ? 0f : (float)a.highest_single_damage / (float)values[3];

      // Helper units get the friend marker.
      if (army.is_helper) {
        item.friend_spr.gameObject.SetActive(true);
      }
    }


    for (int i = 0; i < statis.actor_statis_list.Count; i++) {
      // Reinforcement rows are wave -2 actors whose army entry is flagged as reinforcement and
      // that dealt, healed or took something, the same test used for the opposing backups.
      if (statis.actor_statis_list[i].id.wave_index != -2)
        continue;
      Battle.Statistics a = statis.actor_statis_list[i];
      Battle.PlayerArmy army = setupdata.legion.player_army[(int)a.id.actor_index];
      if (!army.is_reinforcement)
        continue;
      if (a.total_damage == 0 && a.total_heal == 0 && a.total_damage_taken == 0)
        continue;

      GameObject obj = NGUITools.AddChild(grid.gameObject, item_template.gameObject);
      obj.SetActive(true);
      BattleStatisticsItem item = obj.GetComponent<BattleStatisticsItem>();

      Database._card_template card_template = Global.getTemplate("card_template", a.idcard_template) as Database._card_template;
      if (card_template != null) {
        Database.Card card = new Database.Card(a.idcard_template, 1, a.idcard_fashion);
        item.portrait.mainTexture = battle_ui.LoadTexture(card.icon);
      }

      item.value_num[0].text = a.total_damage.ToString();
      item.value_bar[0].value = (values[0] == 0) ? 0f : (float)a.total_damage / (float)values[0];

      item.value_num[1].text = a.total_heal.ToString();
      item.value_bar[1].value = (values[1] == 0) ? 0f : (float)a.total_heal / (float)values[1];

      item.value_num[2].text = a.total_damage_taken.ToString();
      item.value_bar[2].value = (values[2] == 0) ? 0f : (float)a.total_damage_taken / (float)values[2];

      item.value_num[3].text = a.highest_single_damage.ToString();
      item.value_bar[3].value = (values[3] == 0) ? 0f : (float)a.highest_single_damage / (float)values[3];

      item.reinforc_spr.gameObject.SetActive(true);
    }
  }
}
