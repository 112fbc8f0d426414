/*
 * Builds and runs the actor side of a battle from setup data. InitData fills the lookup maps for
 * units, skills, specialities, buffs and conjurations, then creates actors for the player army and
 * for every wave. If a saved status is given, it overwrites the actors' state, and in PvP it folds
 * all later defender waves into one backup list. During play, LoadWaveActors, LoadWaveGrids and
 * WaveStart bring in each wave, and handle_actors and the entity methods advance one tick and
 * decide the wave or battle result. RecordCurrentStatus serialises the same per-wave actor order
 * that applyBattleStatus reads back.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;

public partial class BattleManager {
    public void InitData(Mode m, Battle.SetupData data, Battle.Status status)
    {
        // Reset runs first so the clears and assignments below start from a known state, and
        // nothing from a previous battle is left in the maps.
        Reset ();

        actor_bosses.Clear ();
        bosses_hp_first.Clear ();

        mode = m;
        current_wave_index = start_wave_index = 0;

        setup_data = data;

        unit_status = null;

        tick_cnt_ = 0;

        // Seeds the random generator from the setup data before any actor is created, so a replay
        // with the same seed draws the same numbers.
        RandomSeed ((int)setup_data.rand_seed);

        Battle.LegionData legion_data = data.legion.legion_data;

        idbattle = data.idbattle;
        field_data = data.field;
        field_.init (field_data);
        
        current_survive_score_ = (int)data.survive_score;
        
        setup_end_blocks ();

        // A non-positive tick interval falls back to 100 ms. This must happen before
        // applyBattleStatus, which divides by tick_interval_.
        tick_interval_ = data.msec_tick_interval > 0 ? data.msec_tick_interval : 100;
        wave_refresh_delay_ = data.msec_wave_refresh_delay;

        
        wave_list = new List<Battle.WaveData> ();
        for (int i = 0; i < data.wave.Count; i++) 
        {
            // Each wave is deep-cloned, so the PvP trimming of wave_list further down never
            // touches the caller's setup data.
            wave_list.Add (JSProtoBuf.Serializer.DeepClone<Battle.WaveData> (data.wave [i]));
        }
        
        has_boss_ = false;
        for (int i = 0; i < wave_list.Count; i++) 
        {
            if (wave_list [i].is_boss) 
            {
                has_boss_ = true;
                break;
            }
        }
        
        player_army = data.legion.player_army;

        unit_map.Clear ();
        for (int i = 0; i < legion_data.used_unit.Count; i++) 
        {
            // Units are keyed by id. If an id repeats, the later entry replaces the earlier one;
            // the same holds for the skill, buff and conjuration maps.
            unit_map [legion_data.used_unit [i].id] = legion_data.used_unit [i];
        }
        skill_map.Clear ();
        for (int i = 0; i < legion_data.used_skill.Count; i++) 
        {
            skill_map [legion_data.used_skill [i].id] = new SkillData(legion_data.used_skill [i]);
        }
        speciality_map.Clear ();
        spec_visual_effect_map.Clear();
        for (int i = 0; i < legion_data.used_speciality.Count; i++)
        {
            speciality_map [legion_data.used_speciality [i].id] = new SpecialityData();
            speciality_map [legion_data.used_speciality [i].id].data = legion_data.used_speciality [i];
            // A visual effect id of zero means the speciality has no visual.
            if (legion_data.used_speciality[i].id_visual_effect != 0)
            {
                // VisualEffect objects are cached per visual effect id, so specialities that share
                // an id also share one instance. If the template lookup returns null, nothing is
                // cached and the speciality gets no visual.
                if (!spec_visual_effect_map.ContainsKey(legion_data.used_speciality[i].id_visual_effect))
                {
                    Database._spec_visual_effect ev = Global.getTemplate("spec_visual_effect", legion_data.used_speciality[i].id_visual_effect) as Database._spec_visual_effect;
                    if (ev != null)
                    {
                        SpecialityData.VisualEffect vfx = new SpecialityData.VisualEffect();
                        vfx.add_effect = Global.getTemplate("skill_effect", ev.id_effect_add) as Database._skill_effect;
                        vfx.hit_effect = Global.getTemplate("skill_effect", ev.id_effect_hit) as Database._skill_effect;
                        vfx.rem_effect = Global.getTemplate("skill_effect", ev.id_effect_rem) as Database._skill_effect;
                        vfx.persist_effect = Global.getTemplate("skill_effect", ev.id_effect_persist) as Database._skill_effect;
                        spec_visual_effect_map[legion_data.used_speciality[i].id_visual_effect] = vfx;
                    }
                }
                if (spec_visual_effect_map.ContainsKey(legion_data.used_speciality[i].id_visual_effect)) speciality_map[legion_data.used_speciality[i].id].visual = spec_visual_effect_map[legion_data.used_speciality[i].id_visual_effect];
            }
        }
        speciality_override_map.Clear ();
        for (int s_i = 0; s_i < legion_data.spec_override.Count; s_i++) {
            // Each override group maps every id to the ids listed after it. For idspec [a, b, c]
            // this gives a → [b, c] and b → [c], and c gets no entry. If an id appears in a later
            // group, that group's list replaces the earlier one.
            for (int i = 0; i < legion_data.spec_override[s_i].idspec.Count - 1; i++) {
                speciality_override_map[legion_data.spec_override[s_i].idspec[i]] = new List<uint>();
                for (int j = i + 1; j < legion_data.spec_override[s_i].idspec.Count; j++) {
                    speciality_override_map[legion_data.spec_override[s_i].idspec[i]].Add(legion_data.spec_override[s_i].idspec[j]);
                }
            }
        }
        buff_map.Clear ();
        for(int i = 0; i < legion_data.used_buff.Count; i++)
        {
            buff_map[legion_data.used_buff[i].id] = legion_data.used_buff[i];
        }

        initStrategy(legion_data.used_strategy, legion_data.used_tactic);

        treasures.Clear ();
        for (int i = 0; i < legion_data.used_treasures.Count; i++)
        {
            Battle.Treasure treasure = legion_data.used_treasures[i];
            // Each treasure is rebuilt as a Database.Treasure from its type and two parameters,
            // and keeps its index from the setup data.
            Database.Treasure t = new Database.Treasure((byte)treasure.type, treasure.param0, treasure.param1);
            t.m_index = treasure.index;
            treasures.Add(t);
        }

        conjuration_map.Clear ();
        for (int i = 0; i < legion_data.used_conjurations.Count; i++)
        {
            conjuration_map[legion_data.used_conjurations[i].id] = legion_data.used_conjurations[i];
        }

        // Actors are created before the saved status is applied, because applyBattleStatus indexes
        // the wave_actor_list entries that InitActors builds.
        InitActors ();
        
        if (status != null)
            applyBattleStatus (status);

        if (isPvP)
        {
            BattleTroop defender = troops_[side2index(BattleSide.Enemy)];
            // In PvP the defender fights only wave 0 on the field. Every actor of waves 1 and
            // later joins one backup list. That list is the wave 1 list object itself, and actors
            // from later waves are appended to it.
            if (defender.wave_actor_list.Count > 1)
            {
                defender.backup_list = defender.wave_actor_list[1];
                for (int w = 2; w < defender.wave_actor_list.Count; ++w)
                {
                    for (int k = 0; k < defender.wave_actor_list[w].Count; ++k)
                    {
                        defender.backup_list.Add(defender.wave_actor_list[w][k]);
                    }
                }
                for (int i = 0; i < defender.backup_list.Count; ++i)
                {
                    defender.backup_list[i].in_backup = true;
                    defender.backup_list[i].from_backup = true;
                    var sctx = new SpecialityContext();
                    // Backups never pass through ActivateActor, so their specialities, field buffs
                    // and base attribute snapshot are set up here instead.
                    defender.backup_list[i].CheckSpeciality(10, null, sctx);
                    ApplyFieldBuff(defender.backup_list[i]);
                    defender.backup_list[i].SaveAttrBaseStat();
                }
                // Removes the wave entries after wave 0. The backup list keeps its own reference
                // to the former wave 1 list, so those actors stay reachable.
                for (int i = defender.wave_actor_list.Count - 1; i > 0; --i)
                {
                    defender.wave_actor_list.RemoveAt(i);
                }
            }
            if (wave_list.Count > 1)
            {
                // wave_list is cut to its first wave as well, so the wave loop sees a single wave
                // in PvP.
                for (int i = wave_list.Count - 1; i > 0; --i)
                {
                    wave_list.RemoveAt(i);
                }
            }
        }

        report_ = new Battle.Report ();

        report_.record_ai_action = record_ai_action;
        // A last tick of -1 makes reportPlayFinished true from tick 0 onward, until SetReport
        // loads a real report.
        report_last_tick_ = -1;
        
        battle_start = wave_start = false;
    }

    public void SetReport(Battle.Report report)
    {
        // A null report is replaced with an empty one, so later code can read report_ without a
        // null check.
        report_ = report == null ? new Battle.Report() : report;
        report_last_tick_ = (int)report_.last_tick;
        // If the report has no stored last tick, the tick of its final action is used. Actions are
        // assumed to be in tick order.
        if (report_last_tick_ == 0 && report_.action.Count > 0)
        {
            report_last_tick_ = (int)report_.action[report_.action.Count - 1].tick;
        }
        report_last_processed_action_index = 0;
        record_ai_action = report_.record_ai_action;
    }

    private void applyBattleStatus(Battle.Status status)
    {
        // Resuming starts the wave loop at the saved wave, and LoadWaveActors treats that wave as
        // the start wave.
        start_wave_index = current_wave_index = (int)status.wave_index;
        // Integer division drops the remainder: 2350 ms at a 100 ms tick gives tick 23, which
        // later records back as 2300 ms.
        tick_cnt_ = (int)status.current_msec / tick_interval_;
        setup_data.field_time = (int)status.total_msec / 1000;
        // Status entries are matched to actors by position in each wave list. Each status list
        // must have at least as many entries as the wave has actors, in the order
        // RecordCurrentStatus wrote them.
        for (int i = 0; i < status.wave_unit_status.Count; ++i)
        {
            LeanList<BattleActor> enemy_wave = troops_[side2index(BattleSide.Enemy)].wave_actor_list[i];
            List<Battle.Status.UnitStatus> enemy_status = status.wave_unit_status[i].enemy_status;
            for (int j = 0; j < enemy_wave.Count; ++j)
            {
                Battle.Status.UnitStatus us = enemy_status[j];
                BattleActor actor = enemy_wave[j];
                actor.applyStatus(us);
            }

            LeanList<BattleActor> ally_wave = troops_[side2index(BattleSide.Player)].wave_actor_list[i];
            List<Battle.Status.UnitStatus> ally_status = status.wave_unit_status[i].ally_status;
            for (int j = 0; j < ally_wave.Count; ++j)
            {
                Battle.Status.UnitStatus us = ally_status[j];
                BattleActor actor = ally_wave[j];
                // Player-side actors keep their saved HP only if their statistics say they ended
                // by leaving with the troop. Every other player-side actor returns at its original
                // maximum HP.
                if (actor.statis != null && actor.statis.end_status == Battle.Statistics.EndStatus.ByTroop)
                {
                    actor.SetHP((int)us.hp);
                }
                else
                {
                    actor.SetHP(actor.origin_max_hp);
                }
                // The end status is recomputed from the HP just set: an actor restored with HP is
                // marked None, and one with zero HP is marked Killed.
                if (actor.statis != null)
                    actor.statis.end_status = actor.isAlive() ? Battle.Statistics.EndStatus.None : Battle.Statistics.EndStatus.Killed;
                actor.ActivateDelay = (int)us.spawn_time;
            }

            LeanList<BattleActor> neutral_wave = troops_[side2index(BattleSide.Neutral)].wave_actor_list[i];
            List<Battle.Status.UnitStatus> neutral_status = status.wave_unit_status[i].neutral_status;
            for (int j = 0; j < neutral_wave.Count; ++j)
            {
                Battle.Status.UnitStatus us = neutral_status[j];
                BattleActor actor = neutral_wave[j];
                actor.applyStatus(us);
                actor.ActivateDelay = (int)us.spawn_time;
            }
        }
        current_survive_score_ = (int)status.survive_score;
    }
        
    /// <summary>
    /// Captures every wave up to and including the current one, for each troop, in the same actor
    /// order that applyBattleStatus reads. The result is also kept in unit_status.
    /// </summary>
    public byte[] RecordCurrentStatus()
    {
        unit_status = new Battle.Status();
        unit_status.wave_index = (uint) current_wave_index;
        unit_status.total_msec = (uint) (setup_data.field_time * 1000);
        unit_status.current_msec = (uint)(tick_cnt_ * tick_interval_);
        unit_status.survive_score = (uint)current_survive_score;
        for (int i = 0; i <= current_wave_index; ++i)
        {
            Battle.Status.WaveStatus w_status = new Battle.Status.WaveStatus();
            for (int j = 0; j < troops_.Length; ++j)
            {
                // Troop index 0 is written as ally status, index 1 as enemy status and any other
                // index as neutral status.
                List<Battle.Status.UnitStatus> us = j == 0 ? w_status.ally_status :
                                                    j == 1 ? w_status.enemy_status :
                                                    w_status.neutral_status;
                
                for (int k = 0; k < troops_[j].wave_actor_list[i].Count; ++k)
                {
                    Battle.Status.UnitStatus tmp_us = new Battle.Status.UnitStatus();
                    Vector2i pos = troops_[j].wave_actor_list[i][k].CurrentPosi;
                    tmp_us.x = pos.x;
                    tmp_us.y = pos.y;
                    tmp_us.hp = (uint) troops_[j].wave_actor_list[i][k].HP();
                    int sd = troops_[j].wave_actor_list[i][k].ActivateDelay;
                    // A negative or zero activation delay is stored as 0, because spawn_time is
                    // unsigned.
                    tmp_us.spawn_time = (uint)(sd <= 0 ? 0 : sd);
                    us.Add(tmp_us);
                }
            }
            unit_status.wave_unit_status.Add(w_status);
        }

        MemoryStream stream = new MemoryStream();
        JSProtoBuf.Serializer.Serialize<Battle.Status>(stream, unit_status);
        return stream.ToArray();
    }

    /// <summary>
    /// Rebuilds the player's side while enemy and neutral actors stay in place. Charmed actors
    /// first return to their original side, so the player troop is complete before it is cleared.
    /// </summary>
    public void ReInitPlayer()
    {
        for (int i = 0; i < troops_.Length; ++i)
        {
            for (int j = 0; j < troops_[i].charmed_list.Count; ++j)
            {
                ChangeActorSide(troops_[i].charmed_list[j], troops_[i].charmed_list[j].OriginSide);
            }
        }
        for (int i = 0; i < troops_.Length; ++i)
        {
            if (i == side2index(BattleSide.Player))
            {
                troops_[i].ClearActivated();
            }
            else
            {
                // Non-player actors keep their place but lose their skill targets and timed buffs,
                // some of which may point at player actors about to be recreated.
                for (int j = 0; j < troops_[i].actor_list.Count; ++j)
                {
                    troops_[i].actor_list[j].ClearSkillTarget(null);
                    troops_[i].actor_list[j].ClearTimedBuff();
                }
            }
        }
        // Only the first two entity lists are cleared here. Their objects are destroyed
        // immediately, not after a delay as in handle_entities.
        for (int i = 0; i < 2; ++i)
        {
            for (int j = 0; j < entities[i].Count; ++j)
            {
                if (entities[i][j].Ctrl != null)
                {
                    entities[i][j].Ctrl.StopMoving();
                    UnityEngine.Object.Destroy(entities[i][j].Ctrl.gameObject);
                }
            }
            entities[i].Clear();
        }
        initPlayerActors ();
        // Resets the time-out flag so the rebuilt player side starts without a pending time-out.
        time_out_ = false;
    }
    
    #region Choose Mode
    public bool InteractiveMode()
    {
        // A setup mode value of 2 turns off interaction whatever the manager mode is.
        if (setup_data.mode == 2)
            return false;
        if (mode == Mode.Play || mode == Mode.Replay)
            return false;
        else if (mode == Mode.Play)
            return !force_ai_only_;
        else if (mode == Mode.YouCanYouUp)
            return reportPlayFinished();
        
        return false;
    }

    public bool reportPlayFinished()
    {
        // True once the tick count passes the last tick of the loaded report, that is, when the
        // recorded actions have all had their turn.
        return tick_cnt_ > report_last_tick_;
    }

    public void CheckReportInitAI()
    {
        if (report != null && report.action.Count > 0)
        {
            // Only the leading actions at tick 0 are read, so these auto flags reflect the
            // player's settings at battle start. If an op repeats, the later action wins.
            for (int i = 0; i < report.action.Count; ++i)
            {
                if (report.action[i].tick > 0) break;

                switch (report.action[i].op)
                {
                    case 4:
                        auto_move = report.action[i].enable_flag;
                        break;
                    case 5:
                        auto_finisher = report.action[i].enable_flag;
                        break;
                }
            }
        }
    }
    #endregion
    
    #region Init Actors
    private void InitActors()
    {
        // Player actors come first. addTeachingSpecialCond inside initPlayerActors reads only the
        // player troop, and the statistics list starts with the player entries.
        initPlayerActors ();
        
        initWaveActors ();
    }
    
    private void initPlayerActors()
    {
        LeanList<Vector2i> entry_list = new LeanList<Vector2i>();
        
        for (int i = 0; i < player_army.Count; ++i) 
        {
            // Entry columns lie just beyond the field. With realWidth 10, army x 5 enters at
            // column 11 and army x 8 also at 11, because 8 is not below 8. Army x 9 enters at
            // column 12.
            entry_list.Add(new Vector2i(player_army[i].x < field_.realWidth - 2 ? field_.realWidth + 1 : player_army[i].x + 3, player_army[i].y));
        }
        
        for (int i = 0; i < player_army.Count; ++i)
        {
            if (player_army[i].status != Battle.PlayerArmy.STATUS.BACKUP)
            {
                // An entry at realWidth + 2 (army x = realWidth - 1) moves in to realWidth + 1 if
                // no other entry already uses that cell in the same row. Earlier moves count in
                // that check, so list order decides ties.
                if (entry_list[i].x == field_.realWidth + 2)
                {
                    if (!LeanList<Vector2i>.ContainsVector2i(entry_list, new Vector2i(field_.realWidth + 1, entry_list[i].y)))
                    {
                        entry_list[i] = new Vector2i(field_.realWidth + 1, entry_list[i].y);
                    }
                }
            }
        }

        for (int i = 0; i < player_army.Count; ++i)
        {
            if (player_army[i].status == Battle.PlayerArmy.STATUS.BACKUP)
            {
                // Backups get statistics with wave index -2 and are added before on-field units,
                // which get -1. Both keep their index in player_army.
                BattleActor actor = addBackupPlayer(player_army[i]);
                addActorStatis(actor, BattleSide.Player, -2, i);
            }
        }
        for (int i = 0; i < player_army.Count; ++i) 
        {
            if (player_army[i].status != Battle.PlayerArmy.STATUS.BACKUP)
            {
                Vector2i p = BattleField.boardXY(new Vector2i(player_army[i].x, player_army[i].y));
                // Units whose board position falls outside the field are skipped with a warning
                // and get no statistics entry.
                if (p.x >= 0 && p.x < field_.totalWidth && p.y >= 0 && p.y < field_.totalHeight)
                {
                    BattleActor actor = addPlayer(player_army[i], entry_list[i].x);
                    addActorStatis(actor, BattleSide.Player, -1, i);
                }
                else
                {
                    Debug.LogWarning("Player pos outside field");
                }
            }
        }
        
        if (is_teaching)
        {
            // for teaching purposes
            addTeachingSpecialCond();
        }
    }

    private void addTeachingSpecialCond()
    {
        // Group key 2 of the death conditions gets one single-actor group per player actor. Ids
        // start at 1000: field actors come first, then backups.
        if (!dead_cond_actor_group.ContainsKey(2))
        {
            dead_cond_actor_group[2] = new Dictionary<uint, LeanList<BattleActor>>();
        }
        
        uint idx_base = 1000;
        for (int i = 0; i < troops_[0].actor_list.Count; ++i)
        {
            LeanList<BattleActor> l = new LeanList<BattleActor>();
            l.Add(troops_[0].actor_list[i]);
            dead_cond_actor_group[2][idx_base++] = l;
        }
        for (int i = 0; i < troops_[0].backup_list.Count; ++i)
        {
            LeanList<BattleActor> l = new LeanList<BattleActor>();
            l.Add(troops_[0].backup_list[i]);
            dead_cond_actor_group[2][idx_base++] = l;
        }
    }
    
    private void addActorStatis(BattleActor a, BattleSide side, int wave, int index)
    {
        a.statis = new Battle.Statistics();
        a.statis.id = new Battle.Statistics.ActorId();
        a.statis.id.side = (uint) side2index(side);
        a.statis.id.wave_index = wave;
        a.statis.id.actor_index = (uint) index;
        a.statis.idcard_template = a.idcard_template;
        a.statis.idcard = a.idcard;
        a.statis.idcard_fashion = a.idcard_fashion;
        // The starting stat slice records HP and shield at creation time, before any saved status
        // is applied.
        a.statis.start_stat = a.GetStatSlice(a.HP(), a.Shield);
        statis_data.actor_statis_list.Add(a.statis);
    }

    public BattleActor FindActorFromStatis(Battle.Statistics.ActorId id)
    {
        // A linear search over the side's report index list, where id.side is used directly as the
        // troop index. Returns null when no actor matches both the wave and actor index.
        for (int i = 0; i < troops_[id.side].report_index_actor_list.Count; ++i)
        {
            BattleActor a = troops_[id.side].report_index_actor_list[i];
            if (a.statis != null && a.statis.id.wave_index == id.wave_index && a.statis.id.actor_index == id.actor_index)
            {
                return a;
            }
        }
        return null;
    }

    private void initWaveActors()
    {
        // Every wave appends exactly one list per side, even an empty one, so wave_actor_list[w]
        // lines up with wave_list[w] for all three troops.
        for (int i = 0; i < wave_list.Count; ++i) 
        {
            LeanList<BattleActor> w_a = new LeanList<BattleActor>();
            LeanList<BattleActor> w_e = new LeanList<BattleActor>();
            LeanList<BattleActor> w_n = new LeanList<BattleActor>();
            
            for (int j = 0; j < wave_list[i].enemy.Count; ++j) 
            {
                Vector2i p = BattleField.boardXY(new Vector2i(wave_list[i].enemy[j].x, wave_list[i].enemy[j].y));
                // Units outside the field, and units for which createNpc returns null, are left
                // out. Statistics still use the unit's index j in the wave data, so actor indices
                // can have gaps.
                if (p.x >= 0 && p.x < field_.totalWidth && p.y >= 0 && p.y < field_.totalHeight)
                {
                    BattleActor actor = createNpc(wave_list[i].enemy[j], BattleSide.Enemy);

                    if (actor != null)
                    {
                        actor.name = "enemy" + j;
                        w_e.Add(actor);
                        troops_[side2index(BattleSide.Enemy)].AddToReportIndex(actor);
                        addActorStatis(actor, BattleSide.Enemy, i, j);
                    }
                }
            }
            troops_[side2index(BattleSide.Enemy)].wave_actor_list.Add(w_e);
            // Only the enemy and player troops get a per-wave field actor (null when the wave
            // defines none). Neutral has no wave_field_list entry, which is why LoadWaveActors
            // skips it.
            troops_[side2index(BattleSide.Enemy)].wave_field_list.Add(wave_list[i].enemy_field_unit == null ? null : createFieldActor(wave_list[i].enemy_field_unit, BattleSide.Enemy));
            
            for (int j = 0; j < wave_list[i].ally.Count; ++j) 
            {
                Vector2i p = BattleField.boardXY(new Vector2i(wave_list[i].ally[j].x, wave_list[i].ally[j].y));
                if (p.x >= 0 && p.x < field_.totalWidth && p.y >= 0 && p.y < field_.totalHeight)
                {
                    BattleActor actor = createNpc(wave_list[i].ally[j], BattleSide.Player);

                    if (actor != null)
                    {
                        actor.name = "npc" + j;
                        w_a.Add(actor);
                        troops_[side2index(BattleSide.Player)].AddToReportIndex(actor);
                        addActorStatis(actor, BattleSide.Player, i, j);
                    }
                }
            }
            troops_[side2index(BattleSide.Player)].wave_actor_list.Add(w_a);
            troops_[side2index(BattleSide.Player)].wave_field_list.Add(wave_list[i].player_field_unit == null ? null : createFieldActor(wave_list[i].player_field_unit, BattleSide.Player));
            
            for (int j = 0; j < wave_list[i].neutral.Count; ++j) 
            {
                Vector2i p = BattleField.boardXY(new Vector2i(wave_list[i].neutral[j].x, wave_list[i].neutral[j].y));
                if (p.x >= 0 && p.x < field_.totalWidth && p.y >= 0 && p.y < field_.totalHeight)
                {
                    BattleActor actor = createNpc(wave_list[i].neutral[j], BattleSide.Neutral);

                    if (actor != null)
                    {
                        actor.name = "neutral" + j;
                        // Neutral units carry separate flags for whether the player side and the
                        // enemy side may attack them.
                        actor.SetAttackable(wave_list[i].neutral[j].player_can_attack, wave_list[i].neutral[j].enemy_can_attack);
                        w_n.Add(actor);
                        troops_[side2index(BattleSide.Neutral)].AddToReportIndex(actor);
                        addActorStatis(actor, BattleSide.Neutral, i, j);
                    }
                }
            }
            troops_[side2index(BattleSide.Neutral)].wave_actor_list.Add(w_n);
        }
    }
    #endregion
    
    public void LoadWaveActors(int wave_index)
    {
        for (int i = 0; i < troops_.Length; ++i)
        {
            // Actors that died during the previous wave are moved to the dead list before the next
            // wave is loaded.
            for (int j = 0; j < troops_[i].dead_ready_list.Count; ++j)
            {
                troops_[i].dead_list.Add(troops_[i].dead_ready_list[j]);
            }
            troops_[i].dead_ready_list.Clear();

            // On the first wave of a run, which is not wave 0 when resuming from a saved status,
            // surviving actors of earlier waves that are on the field get visuals and rejoin the
            // ready list. On wave 0 this loop does nothing.
            if (wave_index == start_wave_index)
            {
                for (int w = 0; w < wave_index; ++w)
                {
                    for (int j = 0; j < troops_[i].wave_actor_list[w].Count; ++j)
                    {
                        BattleActor a = troops_[i].wave_actor_list[w][j];
                        if (a.HP() > 0 && field_.insideField(a.CurrentPosi))
                        {
                            _visual_ctrl.CreateActorObject(a);
                            troops_[i].actor_ready_list.Add(a);
                        }
                    }
                }
            }
            for (int j = 0; j < troops_[i].wave_actor_list[wave_index].Count; ++j)
            {
                BattleActor a = troops_[i].wave_actor_list[wave_index][j];
                if (a.HP() > 0)
                {
                    // Every living actor of the wave is queued as ready, but a visual is created
                    // now only when it has no activation delay and stands inside the field.
                    if (a.ActivateDelay <= 0 && field_.insideField(a.CurrentPosi))
                    {
                        _visual_ctrl.CreateActorObject(a);
                    }
                    troops_[i].actor_ready_list.Add(a);
                }
            }
            
            if (i != side2index(BattleSide.Neutral))
            {
                troops_[i].field_actor = troops_[i].wave_field_list[wave_index];
            }
        }
    }
    
    /// <summary>
    /// Places the wave's special grids whose conjuration id is known. Type 1 adds a conjuration and
    /// type 2 adds a trap; any other type is ignored. The enemy field actor read here is the one
    /// LoadWaveActors sets for the wave.
    /// </summary>
    public void LoadWaveGrids(int wave_index)
    {
        Battle.WaveData wd = wave_list[wave_index];
        for (int i = 0; i < wd.special_grid.Count; ++i)
        {
            if (conjuration_map.ContainsKey(wd.special_grid[i].idconjuration))
            {
                Battle.Conjuration c = conjuration_map[wd.special_grid[i].idconjuration];
                if (c.type == 1)
                {
                    addConjuration(new Vector2i(wd.special_grid[i].x, wd.special_grid[i].y),
                                BattleSide.Enemy,
                                troops_[side2index(BattleSide.Enemy)].field_actor, c);
                } else if (c.type == 2)
                {
                    addGridTrap(new Vector2i(wd.special_grid[i].x, wd.special_grid[i].y), 
                                BattleSide.Enemy,
                                troops_[side2index(BattleSide.Enemy)].field_actor, c);
                }
            }
        }
    }

    public Dictionary<BattleActor, LeanList<Battle.SpecialityData>> GetPlayerBackupSpecList()
    {
        Dictionary<BattleActor, LeanList<Battle.SpecialityData>> spec_list = new Dictionary<BattleActor, LeanList<Battle.SpecialityData>>();
        // Only specialities with a nonzero adviser type are collected. Backups without any such
        // speciality are not in the result at all.
        for (int i = 0; i < troops_[0].backup_list.Count; ++i)
        {
            for(int j = 0; j < troops_[0].backup_list[i].unit_data.id_speciality.Count; ++j)
            {
                uint idspec = troops_[0].backup_list[i].unit_data.id_speciality[j];
                if (speciality_map.ContainsKey(idspec))
                {
                    SpecialityData sd = speciality_map[idspec];
                    if (sd.data.adviser_type != 0)
                    {
                        if (!spec_list.ContainsKey(troops_[0].backup_list[i]))
                        {
                            spec_list[troops_[0].backup_list[i]] = new LeanList<Battle.SpecialityData>();
                        }
                        spec_list[troops_[0].backup_list[i]].Add(sd.data);
                    }
                }
                else
                {
                    // A speciality id that is not in speciality_map is logged and skipped.
                    Debug.Log("Speciality not packed into data!");
                }
            }
        }
        return spec_list;
    }

    private int behavior_index()
    {
        return 0;
    }

    public void WaveStart()
    {
        // The boss flag comes from the wave now starting, and battle_start becomes true only on
        // wave 0.
        is_boss_wave_ = wave_list[current_wave_index].is_boss;

        if (current_wave_index == 0)
        {
            battle_start = true;
        }

        // The index advances only when nothing was removed, because RemActiveActor(i) moves the
        // next actor into slot i.
        for (int i = 0; i < troops_[0].actor_list.Count;)
        {
            if (troops_[0].actor_list [i].CheckReEnterBattle ())
            {
                BattleActor ba = troops_[0].actor_list [i];
                troops_[0].RemActiveActor (i);
                troops_[0].actor_ready_list.Add (ba);
            } else
            {
                i++;
            }
        }

        wave_start = true;

        reset_running_flags ();
    }
    
    /// <summary>
    /// Runs one tick. Each troop's TickStart comes before the field is invalidated and actions are
    /// handled. Actions are handled again after decisions, so decisions made this tick take effect
    /// before the troops Tick and TickEnd.
    /// </summary>
    private HandleActorResult handle_actors()
    {
        for (int i = 0; i < troops_.Length; ++i)
        {
            troops_[i].TickStart();
        }
        
        field_.Invalidate ();
        this.handleActions ();
        
        for (int i = 0; i < troops_.Length; ++i)
        {
            troops_[i].MakeDecision();
        }
        
        this.handleActions ();
        
        for (int i = 0; i < troops_.Length; ++i)
        {
            troops_[i].Tick ();
        }

        for (int i = 0; i < troops_.Length; ++i)
        {
            troops_[i].TickEnd();
        }
        
        // Without a survive score, an enemy reaching the end blocks loses the battle at once when
        // enemy blocking is on. The death checks below do not run in that case.
        if (setup_data.survive_score == 0 && setup_data.block_enemy && this.enemy_in_blocks(end_blocks))
        {
            return HandleActorResult.BattleLose;
        }
        
        BehaviorLibrary.BehaviorReturnCode ret = BehaviorLibrary.BehaviorReturnCode.Running;
        // Across troops, any Failure wins over Success, and Success counts only if no troop
        // failed.
        for (int i = 0; i < troops_.Length; ++i)
        {
            switch (troops_[i].CheckDeadAndEscape(true)) 
            {
            case BehaviorLibrary.BehaviorReturnCode.Failure:
                ret = BehaviorLibrary.BehaviorReturnCode.Failure;
                break;
            case BehaviorLibrary.BehaviorReturnCode.Success:
                if (ret != BehaviorLibrary.BehaviorReturnCode.Failure)
                {
                    ret = BehaviorLibrary.BehaviorReturnCode.Success;
                }
                break;
            }
        }
        
        // The finisher lock counts down one tick interval per tick. With 250 ms left and a 100 ms
        // tick, it unlocks on the third tick, at -50 ms.
        if (player_finisher_lock_ && finisher_lockcountdown_msec_ > 0)
        {
          finisher_lockcountdown_msec_ -= TickInterval;
          if (finisher_lockcountdown_msec_ <= 0)
          {
            player_finisher_lock_ = false;
          }
        }

        HandleActorResult wave_result = HandleActorResult.BattleRunning;
        switch (ret)
        {
        case BehaviorLibrary.BehaviorReturnCode.Success:
            wave_result = HandleActorResult.BattleWin;
            break;
        case BehaviorLibrary.BehaviorReturnCode.Failure:
            wave_result = HandleActorResult.BattleLose;
            break;
        default:
            // If both sides are wiped out in the same tick, the player's wave loss is checked
            // first and takes precedence.
            if (!troops_[side2index(BattleSide.Player)].notAllDead())
            {
                wave_result = HandleActorResult.WaveLose;
            }
            else if (!troops_[side2index(BattleSide.Enemy)].notAllDead())
            {
                wave_result = HandleActorResult.WaveWin;
            }
            else
            {
                wave_result = HandleActorResult.BattleRunning;
            }
            break;
        }
        
        if (wave_result == HandleActorResult.BattleRunning)
        {
            for (int i = 0; i < troops_.Length; ++i)
            {
                // The player troop follows the auto_move and auto_finisher settings, while every
                // other troop always acts automatically.
                bool action_done = troops_[i].CreateBackups(i == 0 ? auto_move : true, i == 0 ? auto_finisher : true);

                // In Play mode a troop with backups waiting schedules an automatic pick after
                // ai_wait_pick_backup_msec. For the player troop this happens only when auto_move
                // is on.
                if (mode == Mode.Play && action_done && troops_[i].backup_ready_list.Count > 0)
                {
                    if (i != 0 || auto_move) 
                    {
                        troops_[i].DelayedAutoBackup (ai_wait_pick_backup_msec);
                    }
                }

                if (i == 0)
                {
                    if (troops_[i].backup_ready_list.Count > 0)
                    {
                        // The portrait is refreshed only when the first waiting backup changes,
                        // not on every tick.
                        if (last_backup_waiting_actor != troops_[i].backup_ready_list[0])
                        {
                            last_backup_waiting_actor = troops_[i].backup_ready_list[0];
                            VisualCtrl.SetupNextBackupPortrait(troops_ [i].backup_ready_list [0].face_name);
                        }
                    }
                    else
                    {
                        last_backup_waiting_actor = null;
                        VisualCtrl.HideBackupButton();
                    }
                }
            }
        }
        
        return wave_result;
    }
    
    private void tickupdate_entities()
    {
        // Only the first two entity lists get TickUpdate.
        for (int i = 0; i < 2; ++i)
        {
            for (int j = 0; j < entities[i].Count; ++j)
            {
                entities[i][j].TickUpdate();
            }
        }
    }

    private void handle_entities()
    {
        for (int i = 0; i < entities.Length; ++i)
        {
            for (int j = 0; j < entities[i].Count; ++j)
            {
                if (entities[i][j].isAlive())
                {
                    entities[i][j].Tick();
                }
            }
        }

        CheckTrapChange ();

        for (int i = 0; i < entities.Length; ++i)
        {
            // Dead entities are removed in place, with the index held still after each removal.
            // Their objects are destroyed after 0.5 s.
            for (int j = 0; j < entities[i].Count;)
            {
                if (entities[i][j].isAlive())
                {
                    j++;
                }
                else
                {
                    if(entities[i][j].Ctrl != null)
                    {
                        entities[i][j].Ctrl.StopMoving();
                        UnityEngine.Object.Destroy(entities[i][j].Ctrl.gameObject, 0.5f);
                    }
                    entities[i].RemoveAt (j);
                }
            }
        }
    }

    private void clear_timed_entities()
    {
        for (int i = 0; i < entities.Length; ++i)
        {
            for (int j = 0; j < entities[i].Count;)
            {
                // Only time-limited entities are removed here. Their objects are destroyed after 1
                // s, and all other entities stay.
                if (entities[i][j].timeLimited())
                {
                    if (entities[i][j].Ctrl != null)
                        UnityEngine.Object.Destroy(entities[i][j].Ctrl.gameObject, 1.0f);

                    entities[i].RemoveAt (j);
                }
                else
                {
                    j++;
                }
            }
        }
    }

    private void clear_all_entities()
    {
        for (int i = 0; i < entities.Length; ++i)
        {
            for (int j = 0; j < entities[i].Count; ++j)
            {
                if (entities[i][j].Ctrl != null)
                    UnityEngine.Object.Destroy(entities[i][j].Ctrl.gameObject, 1.0f);
            }
            entities[i].Clear();
        }
    }

    public void CreateVisualObject(BattleActor actor)
    {
        if (actor.CurrentPlayerControllable)
        {
            // The button name suffix counts the player's active and dead actors, so it changes as
            // actors are added.
            _visual_ctrl.CreatePlayerVisualObject(actor, "PlayerSkillButton" + (troops_[0].actor_list.Count + troops_[0].dead_list.Count).ToString());
        }
        else
        {
            _visual_ctrl.CreateActorObject(actor);
        }
    }

    public void AddToNewActivated(BattleActor actor)
    {
        new_activated_actors.Add(actor);
    }

    private void ActivateActor(BattleActor actor)
    {
        // A visual is created only when the actor has none, and the "shunyi" effect is played only
        // for newly created visuals. The effect is removed after 3 s.
        bool create_visual = false;
        if (actor.Ctrl == null)
        {
            CreateVisualObject(actor);
            create_visual = true;
        }
        actor.Ctrl.StopMoving();
        _visual_ctrl.SetupEntityPosition(actor);
        
        if (create_visual)
        {
            BasicEffectControl e = _visual_ctrl.CreateEffect("shunyi", actor.Ctrl.transform.position);
            e.Play(1.0f);
            _visual_ctrl.RemoveEffect(e, 3.0f);
        }

        // Facing, grid occupation, specialities and auras are set after the position, so grid
        // occupation uses the actor's placed position.
        actor.initFaceDirection();
        actor.ApplyGridOccupation();
        actor.InitSpecs();
        actor.InitAuras();
        if (actor.CurrentPlayerControllable)
        {
            // Player-controlled actors take the current auto settings at activation time.
            actor.auto_move = auto_move;
            actor.auto_finisher = auto_finisher;
        }
    }

    public void DeactivateActor(BattleActor actor) {
        // Undoes the aura and grid occupation that ActivateActor set up.
        actor.RemOwnAuras();
        actor.ClearGridOccupation();
    }
    
    private Battle.Unit getUnit(uint id) {
        // Each lookup below returns null for an unknown id rather than throwing.
        return unit_map.ContainsKey(id) ? unit_map[id] : null;
    }

    public SkillData getSkillData(uint id)
    {
        return skill_map.ContainsKey(id) ? skill_map[id] : null;
    }
    
    public Battle.Skill getSkill(uint id) {
        return skill_map.ContainsKey(id) ? skill_map[id].skill : null;
    }

    public SkillData.Effect getSkillEffect(uint id) {
        return skill_map.ContainsKey(id) ? skill_map[id].effect_data : null;
    }

    public Battle.Conjuration getConjuration(uint id)
    {
        return conjuration_map.ContainsKey(id) ? conjuration_map[id] : null;
    }
}
