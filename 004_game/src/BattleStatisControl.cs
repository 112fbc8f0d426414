/*
 * Fills a statistics detail panel for one actor. Setup writes the name line into labels[0], then
 * setup_statis writes the numeric lines, the survival state, the killer and the fatal skill. Both
 * the name line and the killer line go through setup_name, which resolves an actor id to a unit
 * name with side and role tags. The passive button, if assigned, fills labels[10] from the
 * BattleActor when clicked.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattleStatisControl : MonoBehaviour {
  /// <summary>
  /// Indices 0 to 10 are written below, so at least 11 labels must be assigned.
  /// </summary>
  public UILabel[] labels; // 实际只有 11 个，最后一个是 ID

  public UIButton passive_button;
  /// <summary>
  /// Indexed by hit_type minus one, so hit_type 1 shows the first entry.
  /// </summary>
  private string[] hit_types = new string[] { "砍劈", "钝器", "穿刺", "法术", "治疗", "鼓舞", "增益", "衰减" };
  /// <summary>
  /// Indexed by element_type minus one, the same 1-based way as hit_types.
  /// </summary>
  private string[] element_types = new string[] { "无元素", "火元素", "水元素", "地元素", "气元素", "光元素", "暗元素" };


  void Start() {

  }

  public void Setup(Battle.Statistics statis, Battle.SetupData setup, BattleActor actor) {
    labels[0].text = setup_name(statis.id, setup);
    setup_statis(statis, setup, actor);
  }

  private string setup_name(Battle.Statistics.ActorId actor_id, Battle.SetupData setup) {
    // A negative wave_index means a unit from the player's army, and the side tag is then forced
    // to 0.
    if (actor_id.wave_index < 0) {
      Battle.PlayerArmy unit = setup.legion.player_army[(int)actor_id.actor_index];
      return setup_name(unit.unit.name, 0, unit.is_helper, unit.is_npc, unit.is_reinforcement);
    } else {
      Battle.WaveData wave = setup.wave[actor_id.wave_index];
      List<Battle.NpcArmy> side = null;
      if (actor_id.side == 0)
        side = wave.ally;
      else if (actor_id.side == 1)
        side = wave.enemy;
      else
        side = wave.neutral;
      Battle.NpcArmy army = side[(int)actor_id.actor_index];
      // Linear search of used_unit by idunit; when nothing matches, the name is null.
      for (int i = 0; i < setup.legion.legion_data.used_unit.Count; i++) {
        if (setup.legion.legion_data.used_unit[i].id == army.idunit) {
          // Battle types 3 and 6 count as PvP, and there wave 1 units get the backup tag.
          bool is_pvp = setup.battle_type == 3 || setup.battle_type == 6;
          return setup_name(setup.legion.legion_data.used_unit[i].name, actor_id.side, false, false, is_pvp && actor_id.wave_index == 1);
        }
      }
      return null;
    }
  }

  private string setup_name(string name, uint side, bool is_help, bool is_npc, bool is_backup) {
    string ret;
    ret = "名字：" + name;
    // Side 0 gives the player tag, 1 the enemy tag and any other value the neutral tag; the
    // helper, computer and backup tags follow in that order.
    if (side == 0)
      ret += "(玩家)";
    else if (side == 1)
      ret += "(敌人)";
    else
      ret += "(中立)";

    if (is_help)
      ret += "(援助)";
    if (is_npc)
      ret += "(电脑)";
    if (is_backup) {
      ret += "(后备)";
    }

    return ret;
  }

  private void setup_statis(Battle.Statistics statis, Battle.SetupData setup, BattleActor a) {
    labels[1].text = "伤害量：" + statis.total_damage;
    labels[2].text = "单次最大伤害：" + statis.highest_single_damage;
    labels[3].text = "治疗量：" + statis.total_heal;
    labels[4].text = "受伤害量：" + statis.total_damage_taken;
    labels[5].text = "击杀数：" + statis.kill_count;
    labels[6].text = "必杀释放数：" + statis.finisher_count;
    labels[7].text = statis.end_status == Battle.Statistics.EndStatus.DEAD ? "死亡" : "生还";
    // Killer and cause lines are filled only for a dead actor with a recorded cause; otherwise
    // both are cleared.
    if(statis.end_status == Battle.Statistics.EndStatus.DEAD && statis.cause_of_death != null) {
      string killer_skill = "致命一击：";
      if(statis.cause_of_death.idkiller != null) {
        labels[8].text = killer_skill + setup_name(statis.cause_of_death.idkiller, setup);
      }
      // killer_skill is reused: after the killer line is written, it is overwritten with the
      // attack-kind prefix, and the skill or speciality name is appended to it.
      if (statis.cause_of_death.type == Battle.Statistics.CauseOfDeath.CAUSE_TYPE.NORMAL)
        killer_skill = "(普攻)";
      else if (statis.cause_of_death.type == Battle.Statistics.CauseOfDeath.CAUSE_TYPE.FINISHER)
        killer_skill = "(必杀)";
      else
        killer_skill = "(特技)";


      // Normal attacks and finishers look up idskill_or_spec in used_skill and add hit and element
      // text; any other cause looks it up in used_speciality and adds only the name.
      if (statis.cause_of_death.type == Battle.Statistics.CauseOfDeath.CAUSE_TYPE.NORMAL ||
          statis.cause_of_death.type == Battle.Statistics.CauseOfDeath.CAUSE_TYPE.FINISHER) {
        for (int i = 0; i < setup.legion.legion_data.used_skill.Count; i++) {
          if (setup.legion.legion_data.used_skill[i].id == statis.cause_of_death.idskill_or_spec) {
            killer_skill += setup.legion.legion_data.used_skill[i].name + "-"+ hit_types[statis.cause_of_death.hit_type - 1]+"-" + element_types[statis.cause_of_death.element_type - 1];
            break;
          }
        }
      } else {
        for (int i = 0; i < setup.legion.legion_data.used_speciality.Count; i++) {
          if (setup.legion.legion_data.used_speciality[i].id == statis.cause_of_death.idskill_or_spec) {
            killer_skill += setup.legion.legion_data.used_speciality[i].name;
            break;
          }
        }
      }
      labels[9].text = killer_skill;
    } else {
      labels[8].text = labels[9].text = string.Empty;
    }

    if (passive_button != null) {
      // The listener captures the actor passed to this call.
      EventDelegate.Add(passive_button.onClick, () => {
        set_passive_id_text(a);
      });
    }
  }

  private void set_passive_id_text(BattleActor a) {
    labels[10].text = a.GetSpecBuffidString();
  }
}
