/*
 * Handles how battle actors share auras (range-based speciality effects), and sets up per-actor
 * state: skill contexts, card cut-in data, grid occupation, attackability, skill energy and attack
 * timing. InitAuras has each actor cast to every other actor. castSpecEffectAura gives each target
 * its own clone of an effect, records it in the source effect's aura dictionary, and adds it to
 * the target's aura_list_. CheckAura then turns received auras on or off by distance and
 * re-evaluates specialities on ingame_stat_ and attr_base_stat_. RemOwnAuras and RemBackupAuras
 * only move matching entries into removed_aura_list_. The stat changes for those removals are
 * undone later by PostCheckAura, so it must run after them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class BattleActor : BattleEntity {
	//=========================================
	// Constants
	//=========================================
    public static int ai_called_times = 0;

    /// <summary>
    /// Skill energy is stored in hundredths of a point: 250 energy is skill_point 2, and the
    /// remaining 50 is shown as partial progress.
    /// </summary>
    private const int SKILL_ENERGY_PER_POINT = 100;
    private const uint BUFF_TYPE_1_PREFIX = 557;
    private const uint BUFF_TYPE_2_PREFIX = 558;
    private const uint DISPELL_PREFIX = 559;
    private const uint IMMUNE_PREFIX = 560;
    private const uint BUFF_STATUS_PREFIX = 562;
    private const uint BUFF_EFFECT_PREFIX = 563;

	//=========================================
	// Members
	//=========================================
    LeanList<BattleManager.Aura> aura_list_ = new LeanList<BattleManager.Aura>();
    /// <summary>
    /// Auras detached by remAuraEffect wait here until PostCheckAura reverses their stat effects
    /// and clears the list.
    /// </summary>
    LeanList<BattleManager.Aura> removed_aura_list_ = new LeanList<BattleManager.Aura>();

    // 各毒護判斷
    LeanList<bool> baseattr_aura_eff_active_flag = new LeanList<bool>();
    /// <summary>
    /// Scratch list of persistent aura effects to drop from attr_base_stat_. Removal waits until
    /// the active-flag comparison has run, so indices still match the snapshot in
    /// baseattr_aura_eff_active_flag.
    /// </summary>
    LeanList<BattleManager.SpecialityEffect> removed_aura_eff = new LeanList<BattleManager.SpecialityEffect>();

    /// <summary>
    /// Re-evaluates every received aura against the current positions of receiver and owner. It
    /// adds effects that just came into range and withdraws those that left. Any change triggers a
    /// speciality re-check and a resync of persistent effects on attr_base_stat_, which must
    /// already exist, so SaveAttrBaseStat has to run first.
    /// </summary>
    public void CheckAura() {
        bool need_checkspec = false;
        BattleManager.SpecialityContext baseattr_sc = new BattleManager.SpecialityContext();
        baseattr_sc.stat = ingame_stat_;
        ingame_stat_.finish_param_mod_change();
        
        // 判斷光環生效前光環影響的各毒護是否有發動。
        baseattr_aura_eff_active_flag.Clear();
        removed_aura_eff.Clear();
        // Records each base-stat effect's active flag by index before anything changes. After
        // re-evaluation, only effects whose flag actually flipped are switched, and effects
        // appended during this call fall past the end of the snapshot.
        for (int i = 0; i < attr_base_stat_.spec_effect_list.Count; ++i) {
            baseattr_aura_eff_active_flag.Add(attr_base_stat_.spec_effect_list[i].active);
        }

        // Group-range auras are distance-checked on every call. Backup-group auras have no range
        // test: once activated here they are never deactivated by this method.
        for (int i=0; i<aura_list_.Count; i++) {
            var eff = aura_list_[i].effect;
            //單位接收光環使用範圍
            if (eff.RangeType == (uint)Battle.Unit.SpecEffect.Type.GROUP ||
                eff.RangeType == (uint)Battle.Unit.SpecEffect.Type.FULL_GROUP ||
                eff.RangeType == (uint)Battle.Unit.SpecEffect.Type.ENEMY_GROUP)
            {
                // undefined or inside the area
                if (eff.RangeParam <= 0 ||                                                                          
                    (aura_list_[i].owner.CurrentPos - this.CurrentPos).sqrMagnitude < eff.RangeParam * eff.RangeParam)
                {
                    // Only the first entry into range registers the effect. Later calls while it
                    // stays in range do nothing, so the effect is not added twice to
                    // spec_effect_list.
                    if (aura_list_[i].active == false)
                    {
                        aura_list_[i].active = true;
                        eff.initConditions(this);
                        ingame_stat_.spec_effect_list.Add(eff);
                        if (eff.isPersistent()) {
                            attr_base_stat_.spec_effect_list.Add(eff);
                        }
                        need_checkspec = true;
                    }
                }
                else // out of the area
                {
                    // Leaving range withdraws the effect. A persistent effect that is currently
                    // active is switched off now and queued for removal from the base stat. One
                    // that was received but never became active is only queued. Non-persistent
                    // effects are just taken out of the in-game list.
                    bool was_active = aura_list_[i].active;
                    aura_list_[i].active = false;
                    if (eff.isPersistent() && eff.active) {
                        switch_persistent_effect(false, eff, null, baseattr_sc);
                        removed_aura_eff.Add(eff);
                        need_checkspec = true;
                    }
                    else if (eff.isPersistent() && was_active) {
                        removed_aura_eff.Add(eff);
                        need_checkspec = true;
                    }
                    ingame_stat_.spec_effect_list.Remove(eff);
                }
            }
            else if (eff.RangeType == (uint)Battle.Unit.SpecEffect.Type.FULL_ENEMY_BACKUP_GROUP ||
                     eff.RangeType == (uint)Battle.Unit.SpecEffect.Type.FULL_BACKUP_GROUP)
            {
                if (aura_list_[i].active == false) {
                    aura_list_[i].active = true;
                    eff.initConditions(this);
                    need_checkspec = true;
                    ingame_stat_.spec_effect_list.Add(eff);
                    if (eff.isPersistent()) {
                        attr_base_stat_.spec_effect_list.Add(eff);
                    }
                }
            }
        }

        // 如果有剩餘的光環，檢查毒是否發動。
        if (need_checkspec)
        {
            // Re-runs in-game-stat conditions using the context built at the top, whose stat is
            // ingame_stat_, so newly added or removed effects can change which specialities are
            // active.
            CheckSpeciality((uint)Battle.Unit.SpecCondition.Type.INGAME_STAT, null, baseattr_sc);

            // Walks the base-stat effects and switches only those whose active flag differs from
            // the snapshot. Example: snapshot [true,false], list now three entries all active:
            // index 1 is switched on, index 2 (a newly added persistent aura) is switched on, and
            // index 0 is left alone.
            BattleManager.SpecialityContext sc = new BattleManager.SpecialityContext();
            sc.stat = attr_base_stat_;
            for (int i = 0; i < attr_base_stat_.spec_effect_list.Count; ++i) {
                var eff = attr_base_stat_.spec_effect_list[i];
                if (i < baseattr_aura_eff_active_flag.Count) {
                    if (baseattr_aura_eff_active_flag[i] != eff.active) {
                        switch_persistent_effect(eff.active, eff, null, sc);
                    }
                }
                else if(eff.active) {
                    // Entries past the snapshot were appended during this call and had no previous
                    // state, so they are switched only when they ended up active.
                    switch_persistent_effect(true, eff, null, sc);
                }
            }

            // Removal comes after the comparison loop because removing earlier would shift indices
            // and pair flags with the wrong effects.
            for(int i = 0; i < removed_aura_eff.Count; ++i) {
                attr_base_stat_.spec_effect_list.Remove(removed_aura_eff[i]);
            }
            removed_aura_eff.Clear();
            attr_base_stat_.finish_param_mod_change();
        }
    }
    /// <summary>
    /// Applies the auras queued by remAuraEffect. Active persistent ones are switched off, and
    /// every persistent one is queued for removal from the base stat. Conditions are then
    /// re-checked and flipped base-stat effects resynced, using the same snapshot method as
    /// CheckAura. When the queue is empty it does nothing.
    /// </summary>
    public void PostCheckAura() {
        if (removed_aura_list_.Count > 0) {
            baseattr_aura_eff_active_flag.Clear();
            removed_aura_eff.Clear();
            for (int i = 0; i < attr_base_stat_.spec_effect_list.Count; ++i) {
                baseattr_aura_eff_active_flag.Add(attr_base_stat_.spec_effect_list[i].active);
            }

            BattleManager.SpecialityContext sc = new BattleManager.SpecialityContext();
            sc.stat = ingame_stat_;
            ingame_stat_.finish_param_mod_change();
            for (int i = 0; i < removed_aura_list_.Count; i++) {
                var eff = removed_aura_list_[i].effect;
                // Same split as in CheckAura: switch off only if active, but remove from the base
                // stat in both cases.
                if (eff.isPersistent() && eff.active) {
                    switch_persistent_effect(false, eff, null, sc);
                    removed_aura_eff.Add(eff);
                }
                else if (eff.isPersistent()) {
                    removed_aura_eff.Add(eff);
                }
                ingame_stat_.spec_effect_list.Remove(eff);
            }
            CheckSpeciality((uint)Battle.Unit.SpecCondition.Type.INGAME_STAT, null, sc);

            BattleManager.SpecialityContext baseattr_sc = new BattleManager.SpecialityContext();
            baseattr_sc.stat = attr_base_stat_;
            for (int i = 0; i < attr_base_stat_.spec_effect_list.Count; ++i) {
                var eff = attr_base_stat_.spec_effect_list[i];
                // Nothing is appended during this method, so only entries inside the snapshot are
                // compared.
                if (i < baseattr_aura_eff_active_flag.Count && baseattr_aura_eff_active_flag[i] != eff.active) {
                    switch_persistent_effect(eff.active, eff, null, baseattr_sc);
                }
            }
            for (int i = 0; i < removed_aura_eff.Count; ++i) {
                attr_base_stat_.spec_effect_list.Remove(removed_aura_eff[i]);
            }
            removed_aura_eff.Clear();
            attr_base_stat_.finish_param_mod_change();
            // Emptying the queue makes a repeat call a no-op until remAuraEffect queues more.
            removed_aura_list_.Clear();
        }
    }
        
    //「這層把光環接收給自己」及「替別人把光環給自己」的運算合併是為了減少跑相同迴圈的次數
    //Recv Aura From All Actors, Then Cast on All Actors
    public void InitAuras() {
        // Receiving comes first: other actors' auras (and backup auras) are applied to this actor,
        // then this actor casts to the others.
        recvAura();
        castAura();
    }
    //「這層把光環接收給自己」
    void recvAura() {
        // Every actor in every troop except this one casts its auras onto this actor.
        // castSpecEffectAura's per-target check keeps repeated calls from adding duplicates.
        for (int i = 0; i < mgr_.troops_.Length; ++i) {
            for (int j = 0; j < mgr_.troops_[i].actor_list.Count; ++j) {
                if (mgr_.troops_[i].actor_list[j] != this) {
                    mgr_.troops_[i].actor_list[j].castAuraToActor(this);
                }
            }
        }
     
        // Only troops at index 0 and 1 are read for backups, and their backup members cast only
        // backup-range effects.
        for (int i = 0; i < 2; ++i) {     
            for (int j = 0; j < mgr_.troops_[i].backup_list.Count; ++j) {
                mgr_.troops_[i].backup_list[j].CastBackupAuraToActor(this);
            }
        }
    }
    //「替別人把光環給自己」
    void castAura() {
        // Casts this actor's auras onto every other actor in all troops, self excluded.
        for (int i = 0; i < mgr_.troops_.Length; ++i) {
            for (int j = 0; j < mgr_.troops_[i].actor_list.Count; ++j) {
                if (this != mgr_.troops_[i].actor_list[j]) {
                    castAuraToActor(mgr_.troops_[i].actor_list[j]);
                }
            }
        }
    }
    /// <summary>
    /// Both innate specialities and the specialities carried by current buffs are cast.
    /// </summary>
    void castAuraToActor(BattleActor target) {
        for(int i=0; i<spec_list_.Count; ++i) {
            castSpecAura(target, spec_list_[i]);
        }
        for (int i = 0; i < buff_list_.Count; ++i) {
            castSpecAura(target, buff_list_[i].spec);
        }
    }

    /// <summary>
    /// Same target set as castAura, but for a single speciality.
    /// </summary>
    void castSpecAuraToAll(BattleManager.Speciality spec) {
        for (int i = 0; i < mgr_.troops_.Length; ++i) {
            for (int j = 0; j < mgr_.troops_[i].actor_list.Count; ++j) {
                if (this != mgr_.troops_[i].actor_list[j]) {
                    castSpecAura(mgr_.troops_[i].actor_list[j], spec);
                }
            }
        }
    }
    /// <summary>
    /// Friendly group ranges reach targets on the same side. Enemy group reaches only the opposite
    /// side, and never a Neutral target. Any other range type, including the backup types, is
    /// ignored here.
    /// </summary>
    void castSpecAura(BattleActor target, BattleManager.Speciality spec) {
        for (int i = 0; i < spec.effect.Count; ++i) {
            BattleManager.SpecialityEffect eff = spec.effect[i];
            switch (eff.RangeType) {
                case (uint)Battle.Unit.SpecEffect.Type.GROUP:
                case (uint)Battle.Unit.SpecEffect.Type.FULL_GROUP:
                    if(target.Side == side_) {
                        castSpecEffectAura(target, eff);
                    }
                    break;
                case (uint)Battle.Unit.SpecEffect.Type.ENEMY_GROUP:
                    if(target.Side != BattleManager.BattleSide.Neutral && target.Side == BattleManager.OppositeSide(side_)) {
                        castSpecEffectAura(target, eff);
                    }
                    break;
            }
        }
    }
    /// <summary>
    /// Only innate specialities are cast from backups; buffs are not.
    /// </summary>
    public void CastBackupAuraToActor(BattleActor target) {
        for (int i=0; i < spec_list_.Count; ++i) {
            castSpecBackupAura(target, spec_list_[i]);
        }
    }
    /// <summary>
    /// Counterpart of castSpecAura for the two backup range types, with the same side rules.
    /// </summary>
    void castSpecBackupAura(BattleActor target, BattleManager.Speciality spec) {
        for (int i = 0; i < spec.effect.Count; ++i) {
            BattleManager.SpecialityEffect eff = spec.effect[i];
            switch (eff.RangeType) {
                case (uint)Battle.Unit.SpecEffect.Type.FULL_BACKUP_GROUP:
                    if (target.Side == side_) {
                        castSpecEffectAura(target, eff);
                    }
                    break;
                case (uint)Battle.Unit.SpecEffect.Type.FULL_ENEMY_BACKUP_GROUP:
                    if (target.Side != BattleManager.BattleSide.Neutral && target.Side == BattleManager.OppositeSide(side_)) {
                        castSpecEffectAura(target, eff);
                    }
                    break;
            }
        }
    }
    /// <summary>
    /// Each target gets its own clone of the effect, so active state and conditions are tracked
    /// separately per receiver. The dictionary is created lazily the first time the effect is cast.
    /// </summary>
    void castSpecEffectAura(BattleActor target, BattleManager.SpecialityEffect eff) {
        if (eff.aura == null) {
            eff.aura = new Dictionary<BattleActor, BattleManager.SpecialityEffect>();
        }

        // An existing entry for the target means it already holds this aura, so repeated InitAuras
        // calls add nothing.
        if (eff.aura.ContainsKey(target) == false) {
            BattleManager.SpecialityEffect ae = eff.Clone();
            // The clone stays in eff.aura until the owner's auras are removed, which clears the
            // dictionary so a later cast to the same target creates a new clone.
            eff.aura[target] = ae;
            target.addAura(new BattleManager.Aura(this, ae));
        }
    }
    /// <summary>
    /// Only appends. The effect starts inactive as far as this actor is concerned until CheckAura
    /// activates it.
    /// </summary>
    void addAura(BattleManager.Aura aura) {
        aura_list_.Add(aura);
    }

    //Remove All Auras
    public void RemOwnAuras() {
        // Withdraws every clone this actor handed out, from both innate and buff specialities.
        // Each receiver only queues the removal, and the stat rollback happens in its
        // PostCheckAura.
        for (int i=0; i<spec_list_.Count; ++i) {
            remSpecAura(spec_list_[i]);
        }
        for (int i = 0; i < buff_list_.Count; ++i) {
            remSpecAura(buff_list_[i].spec);
        }
    }
    /// <summary>
    /// Each clone is passed back to the target that holds it. The dictionary is then cleared so a
    /// later cast creates fresh clones.
    /// </summary>
    void remSpecAura(BattleManager.Speciality spec) {
        for (int i=0; i<spec.effect.Count; ++i) {
            if (spec.effect[i].aura != null && spec.effect[i].aura.Count > 0) {
                foreach (System.Collections.Generic.KeyValuePair<BattleActor, BattleManager.SpecialityEffect> c in spec.effect[i].aura) {
                    c.Key.remAuraEffect(c.Value);
                }
                spec.effect[i].aura.Clear();
            }
        }
    }

    /// <summary>
    /// Like RemOwnAuras, but only for backup-range effects of innate specialities, which matches
    /// what CastBackupAuraToActor hands out.
    /// </summary>
    public void RemBackupAuras() {
        for (int i=0; i < spec_list_.Count; ++i) {
            remBackupSpecAura(spec_list_[i]);
        }
    }
    void remBackupSpecAura(BattleManager.Speciality spec) {
        for (int i=0; i < spec.effect.Count; ++i) {
            var eff = spec.effect[i];
            // Non-backup effects are skipped, so group auras cast by this actor stay in place.
            if (eff.RangeType != (uint)Battle.Unit.SpecEffect.Type.FULL_BACKUP_GROUP &&
                eff.RangeType != (uint)Battle.Unit.SpecEffect.Type.FULL_ENEMY_BACKUP_GROUP) {
                continue;
            }

            if (eff.aura != null && eff.aura.Count > 0) {
                foreach (System.Collections.Generic.KeyValuePair<BattleActor, BattleManager.SpecialityEffect> c in spec.effect[i].aura) {
                    c.Key.remAuraEffect(c.Value);
                }
                eff.aura.Clear();
            }
        }
    }
    /// <summary>
    /// Moves the first aura entry holding this exact clone into removed_aura_list_, and does
    /// nothing if none matches. Stats are not touched here; PostCheckAura undoes the effect later.
    /// </summary>
    void remAuraEffect(BattleManager.SpecialityEffect aura_eff) {
        BattleManager.SpecialityContext sc = new BattleManager.SpecialityContext();
        sc.stat = ingame_stat_;
        BattleManager.SpecialityContext baseattr_sc = new BattleManager.SpecialityContext();
        baseattr_sc.stat = attr_base_stat_;

        for (int i=0; i<aura_list_.Count; ++i) {
            if (aura_eff == aura_list_[i].effect) {
                removed_aura_list_.Add(aura_list_[i]);
                aura_list_.RemoveAt(i);
                break;
            }
        }
    }

    //====================================
    // 上空動畫的獨立氣泡
    //====================================
    private uint report_index_id_;
    public uint report_index_id {
        get { return report_index_id_; }
        set { report_index_id_ = value; }
    }

    /// <summary>
    /// Fills the basic, finisher and melee slots. The finisher slot is null when the unit has no
    /// finisher skills, and the melee skill is built with the BASIC database type. The cached
    /// target selection is reset with them.
    /// </summary>
    public void CreateSkillContexts()
    {
        skill_contexts_[ (int)Battle.Skill.TYPE.BASIC ] = mgr_.createSkillContext(
            side_, unit_data.id_normal_skill, Database._skill.TYPE.BASIC);
        skill_contexts_[ (int)Battle.Skill.TYPE.FINISHER ] = hasFinisher() ? mgr_.createSkillContext(
            side_, unit_data.finisher_skill[current_finisher_index_].id, Database._skill.TYPE.FINISHER) : null;
        skill_contexts_[ (int)Battle.Skill.TYPE.MELEE ] = mgr_.createSkillContext(
            side_, unit_data.id_melee_skill, Database._skill.TYPE.BASIC);

        common_selected_target_.Clear();
    }
    /// <summary>
    /// Rebuilds every occupied slot from the skill id it currently holds, so ids set through the
    /// IdXxxSkill setters are kept. Only the finisher slot uses the FINISHER type; all others use
    /// BASIC, and empty slots stay empty.
    /// </summary>
    public void RecreateSkillContexts() {
        for (int i = 0; i < (int)Battle.Skill.TYPE.MAX; ++i) {
            if (skill_contexts_[i] != null) {
                skill_contexts_[i] = mgr_.createSkillContext(
                    side_, skill_contexts_[i].skill.id, i == (int)Battle.Skill.TYPE.FINISHER ? Database._skill.TYPE.FINISHER : Database._skill.TYPE.BASIC);
            }
        }
        common_selected_target_.Clear();
    }

    /// <summary>
    /// Destroys the controller's GameObject and drops the reference, so a second call does nothing.
    /// </summary>
    public void Destroy() {
        if (Ctrl != null) {
            GameObject.Destroy(Ctrl.gameObject);
            Ctrl = null;
        }
    }
    public BattleTroop Troop {
        // Looks up this actor's troop by converting its side to a troop index.
        get { return mgr_.troops_[BattleManager.side2index(side_)]; }
    }


    // Card //
    private uint idcard_template_;
    private uint idcard_;
    private Database._card_template card_template;
    private string cutin_name_ = string.Empty;
    private Database._color_table[] cutin_color;


    public uint idcard_template {
        get { return idcard_template_; }
        // Loads the card template and its four cut-in color tables. If the template is missing,
        // cutin_color becomes null and cutin_name_ keeps its previous value. Example: cutin_id 12
        // gives "skill_cutin12".
        set { 
            this.idcard_template_ = value;
            this.card_template = Global.getTemplate("card_template", idcard_template_) as Database._card_template;
            cutin_color = (this.card_template == null) ? null : new Database._color_table[4];
            if (card_template != null) {
                cutin_color[0] = Global.getTemplate("color_table", card_template.cutin_color0) as Database._color_table;
                cutin_color[1] = Global.getTemplate("color_table", card_template.cutin_color1) as Database._color_table;
                cutin_color[2] = Global.getTemplate("color_table", card_template.cutin_color2) as Database._color_table;
                cutin_color[3] = Global.getTemplate("color_table", card_template.cutin_color3) as Database._color_table;
                cutin_name_ = "skill_cutin" + card_template.cutin_id.ToString();
            }
        }
    }

    public uint idcard {
        get { return this.idcard_; }
        set { this.idcard_ = value; }
    }

    public int survive_cost;
    public uint duel_rank;
    public uint idcard_fashion;

    /// <summary>
    /// Marks the actor dead and logs it. It plays a voice only for actors the current player
    /// controls, clears persistent visuals if a controller exists, and always reports Success.
    /// </summary>
    public override BehaviorLibrary.BehaviorReturnCode Die() {
        is_dead = true;
        logDead();

        if (CurrentPlayerControllable) {
            SoundEffectHandler.Instance.PlayVoice(idcard_template, 1, idcard_fashion);
        }

        if (Ctrl != null) {
            Ctrl.ClearPersistEffect();
        }
            
        return BehaviorLibrary.BehaviorReturnCode.Success;
    }

    /// <summary>
    /// Marks each offset cell of an immovable multi-cell unit as unwalkable, skipping cells outside
    /// the field. Example: anchor (5,5) with offset (1,0) blocks (6,5). The anchor cell itself is
    /// not set here.
    /// </summary>
    public void ApplyGridOccupation() {
        if (immovable && GridOccupation.Count > 0) {
            var grid = CurrentPosi;
            for (int i = 0; i < GridOccupation.Count; ++i) {
                Vector2i occupy = new Vector2i(grid.x + GridOccupation[i].offset_x, grid.y + GridOccupation[i].offset_y);
                if (mgr_.Field.insideField(occupy)) {
                    mgr_.Field.SetWalkable(occupy.x, occupy.y, false);
                }
            }
        }
    }

    /// <summary>
    /// Mirror of ApplyGridOccupation. It recomputes cells from the current anchor, so it frees the
    /// same cells only if the actor has not moved since they were applied.
    /// </summary>
    public void ClearGridOccupation() {
        if (immovable && GridOccupation.Count > 0) {
            var grid = CurrentPosi;
            for (int i = 0; i < GridOccupation.Count; ++i) {
                Vector2i occupy = new Vector2i(grid.x + GridOccupation[i].offset_x, grid.y + GridOccupation[i].offset_y);
                if (mgr_.Field.insideField(occupy)) {
                    mgr_.Field.SetWalkable(occupy.x, occupy.y, true);
                }
            }
        }
    }

    /// <summary>
    /// Null until SetAttackable is called. Index 0 applies to the player side and index 1 to the
    /// enemy side, matching the order used by side2index.
    /// </summary>
    bool[] can_attack = null;
    public void SetAttackable(bool by_player, bool by_enemy) {
        can_attack = new bool[] { by_player, by_enemy };
    }

    public bool CanAttackBy(BattleManager.BattleSide attacker_side) {
        if (attacker_side != BattleManager.BattleSide.Neutral) {
            // With no explicit setting, only the opposite side can attack. A Neutral attacker is
            // always refused.
            return can_attack != null ? can_attack[BattleManager.side2index(attacker_side)] : BattleManager.OppositeSide(this.Side) == attacker_side;
        }
        return false;
    }
        

    public uint dead_cond_type = 0, dead_cond_group = 0;
    public uint escape_cond_type = 0, escape_cond_group = 0;
    public bool escaped = false;

    // 以下为表现特效资源用数据
    private Database.UnitModel actor_model_info;                // 城内模型信息，战斗中用
    private Database._weapon_model_perform weapon_model_info;   // 武器特效播放信息
    private List<Database._battle_wave_unit_bubble> bubbles;                   // 冒泡信息

    private StatSnapshot ingame_stat_;
    private StatSnapshot attr_base_stat_;

    public bool is_dead = false;
    public bool in_backup = false;
    public bool from_backup = false;
    public string name;

    public bool CanBlockArrow {
        get {
            // True if either the unit data grants it or the counter is active. The setter changes
            // the counter only when the unit data doesn't already grant it.
            return block_arrow_cnt.isEffective ? true : unit_data.block_arrow;
        }
        set {
            if (unit_data.block_arrow == false) {
                if (value) { block_arrow_cnt.Activate(); } else { block_arrow_cnt.Deactivate(); }
            }
        }
    }
    public bool NoKnockback {
        get {
            return no_knockback_cnt.isEffective ? true : unit_data.no_knockback;
        }
        set {
            if(unit_data.no_knockback == false) {
                if (value) { no_knockback_cnt.Activate(); } else { no_knockback_cnt.Deactivate(); }
            }
        }
    }
    public bool CanRetreat {
        get {
            // Unlike the two properties above, this depends only on the counter and has no
            // unit-data fallback.
            return retreat_cnt.isEffective;
        }
        set {
            if(value) { retreat_cnt.Activate(); } else { retreat_cnt.Deactivate(); }
        }
    }

    /// <summary>
    /// Replaces any previous bubble list. Ids with no matching template are skipped.
    /// </summary>
    public void InitBubbles(List<uint> bubbles_id) {
        bubbles = new List<Database._battle_wave_unit_bubble>();
        for (int i = 0; i < bubbles_id.Count; ++i) {
            var bubble = Global.getTemplate("battle_wave_unit_bubble", bubbles_id[i]) as Database._battle_wave_unit_bubble;
            if (bubble != null) {
                bubbles.Add(bubble);
            }
        }
    }

    //==============================
    // Constructor & Initialize
    //==============================
    public BattleActor(BattleManager m, int x, int y, BattleManager.BattleSide s, Battle.Unit unit, Battle.Attributes attr, bool is_npc, bool is_helper) : base(m, x, y, s) {
        // The attributes are copied, so later changes to attr_data do not alter the caller's
        // object.
        unit_data = unit;
        attr_data = new Attributes();
        attr_data.CopyFrom(attr);
        origin_is_npc_ = is_npc_ = is_npc;
        is_helper_ = is_helper;
        
        actor_model_info = Global.getUnitModel(unit_data.model);
        weapon_model_info = Database.Weapon.getWeaponModelPerform(unit_data.id_weapon, unit_data.idunit_animation);
        if (weapon_model_info == null) {
            Logger.Log("no unit " + unit_data.id + " model " + unit_data.model + unit_data.name + " weapon " + unit_data.id_weapon);
        }
        
        current_hp_ = attr.hp;
        origin_max_hp_ = max_hp_ = attr.max_hp;
        dist_per_second_ = unit_data.move_speed;
        origin_attack_speed_ = attack_speed_ = unit_data.attack_speed;
        origin_energy_per_second_ = energy_per_second_ = unit_data.skill_energy_per_second;

        // Skill contexts must exist before the next line reads the finisher's skill point limit.
        // With no finisher the limit is 0, which caps skill energy at 0.
        CreateSkillContexts();
        skill_point_limit_ = skill_contexts_[(int)Battle.Skill.TYPE.FINISHER] == null ? 0 : skill_contexts_[(int)Battle.Skill.TYPE.FINISHER].skill.skill_point_limit;
        // For player-controlled units and PvP enemies, the basic skill's attack speed overrides
        // the unit data value.
        if (CurrentPlayerControllable || isPvpEnemy) {
            if (skill_contexts_[(int)Battle.Skill.TYPE.BASIC] != null) {
                origin_attack_speed_ = attack_speed_ = skill_contexts_[(int)Battle.Skill.TYPE.BASIC].skill.attack_speed;
            }
        }

        ingame_stat_ = new StatSnapshot(this);
        ingame_stat_.attr.CopyFrom(attr_data);

        // Speciality ids that fail to build return null and are skipped.
        for (int i = 0; i < unit_data.id_speciality.Count; ++i) {
            BattleManager.Speciality buff = mgr_.createSpeciality(this, unit_data.id_speciality[i], null);
            if (buff != null) {
                AddSpec(buff);
            }
        }

        // attr_base_stat_ is not created here; SaveAttrBaseStat must be called before any aura
        // check touches it.
        initModifyFunc(ingame_stat_);
    }


    public StatSnapshot GetStatSnapshot() {
        // Returns a new snapshot built from the live in-game stat, rather than the live object
        // itself.
        return new StatSnapshot(ingame_stat_);
    }

    LeanList<Vector2i> report_grid_temp = new LeanList<Vector2i>();

    public Battle.Unit unit_data;

    // 戰鬥功能狀態
    protected int direction_index;
    bool can_stay_ = true;
    bool new_grid_found = false;

    // normal_skill;
    protected int attack_cooldown_ = 0;

    // reinforcement and backup //
    BattleActor.StrategyCtrl strategy_ctrl_ = new BattleActor.StrategyCtrl();
    public BattleManager.Reinforcement reinforcement;
    int activate_delay_ = 0;
    int enter_delay_ = 0;

    // finisher
    int energy_msec_counter_ = 0;
    private int msec_life_ = 0;
    public int msec_life_wave_ = 0;

    public StatSnapshot ingame_stat {
        get { return ingame_stat_; }
    }
    public Attributes ingame_attr {
        get { return ingame_stat_.attr; }
    }
    public void SaveAttrBaseStat() {
        // Takes the current in-game stat as the base stat, which CheckAura and PostCheckAura
        // resync persistent effects against.
        attr_base_stat_ = new StatSnapshot(ingame_stat_);
        attr_base_stat_.is_base_stat = true;
    }

    public void PreprareReinforcementEnter() {
        // Stores 1 for an immediate entry and 2 for any other entry type, following the codes
        // noted on enter_type.
        this.enter_type = (uint)(this.reinforcement.EnterType == BattleManager.Reinforcement.ENTER_TYPE.IMMEDIATE ? 1 : 2);
        this.enter_skill = this.reinforcement.EnterSkill;
    }

    #region 屬性
    ConfusionInt32 current_hp_ = 0;
    ConfusionInt32 max_hp_ = 0;
    ConfusionInt32 origin_max_hp_ = 0;
    ConfusionInt32 current_shield_ = 0;
    ConfusionInt32 max_shield_ = 0;
    ConfusionInt32 origin_attack_speed_ = 0;
    ConfusionInt32 attack_speed_ = 0;
    ConfusionInt32 origin_energy_per_second_ = 0;
    ConfusionInt32 energy_per_second_ = 0;
    ConfusionInt32 skill_point_limit_ = 0;
    #endregion

    public int origin_max_hp {
        get { return origin_max_hp_; }
    }

    // 統計用屬性
    public uint unit_type = 0; // 角色類型
    public uint mark_type = 0; // 標記類型

    public uint enter_type = 0; // 進場類型 1: IMMEDIATE 2: SKILL_COST
    public uint enter_skill = 0;

    // 掉寶
    public List<Database.Treasure> drops_ = new List<Database.Treasure>();
    public Database.Treasure drop_debris_;

    public Battle.Conjuration conjuration_;

    public BattleManager.SkillHandler skill_handler { get { return skill_handler_; } }

    public uint StarRank { get { return unit_data.star_rank; } }
    public int AttackSpeed { get { return attack_speed_; } set { attack_speed_ = value; } }
    public int EnergyPerSecond { get { return energy_per_second_; } set { energy_per_second_ = value; } }
    public int SkillPointLimit { get { return skill_point_limit_; } set { skill_point_limit_ = value; } }

    // other contexts
    public int scenario_start_delay = 0;
    public uint scenario_start = 0;
    public int scenario_end_delay = 0;
    public uint scenario_end = 0;

    // skill data
    protected BattleManager.SkillHandler skill_handler_;
    protected List<BattleManager.SimpleSkillHandler> sub_skill_handlers_ = new List<BattleManager.SimpleSkillHandler>();

    // finisher
    int current_finisher_index_ = 0;
    public int current_finisher_index { get { return current_finisher_index_; } }

    public uint OriginIdNormalSkill { get { return unit_data.id_normal_skill; } }
    public uint OriginIdFinisherSkill { get { return hasFinisher() ? unit_data.finisher_skill[current_finisher_index_].id : 0; } }
    public uint OriginIdMeleeSkill { get { return unit_data.id_melee_skill; } }

    public uint IdNormalSkill {
        // Reads 0 when the slot is empty.
        get { return (uint)(skill_contexts_[(int)Battle.Skill.TYPE.BASIC] == null ? 0 : skill_contexts_[(int)Battle.Skill.TYPE.BASIC].skill.id); }
        set { 
            skill_contexts_[(int)Battle.Skill.TYPE.BASIC] = mgr_.createSkillContext(side_, value, Database._skill.TYPE.BASIC);
        }
    }
    public uint IdFinisherSkill {
        get { return (uint)(skill_contexts_[(int)Battle.Skill.TYPE.FINISHER] == null ? 0 : skill_contexts_[(int)Battle.Skill.TYPE.FINISHER].skill.id); }
        // Also updates the skill point limit from the new skill, or 0 if the id has no data, and
        // refreshes the skill button. Stored energy is not clamped here; the next AddSkillEnergy
        // call clamps it to the new limit.
        set {
            skill_contexts_[(int)Battle.Skill.TYPE.FINISHER] = mgr_.createSkillContext(side_, value, Database._skill.TYPE.FINISHER);
            BattleManager.SkillData sd = mgr_.getSkillData(value);
            Battle.Skill skill = sd == null ? null : sd.skill;
            skill_point_limit_ = (skill == null) ? 0 : skill.skill_point_limit;
            if (Ctrl != null && Ctrl.skill_button != null) {
                if (skill != null) {
                    Ctrl.skill_button.SetSkill(skill.name, skill.skill_point, skill.skill_point_limit);
                }
                else {
                    Ctrl.skill_button.SetSkill(string.Empty, 0, 0);
                }
            }
        }
    }
    public uint IdMeleeSKill {
        get { return (uint)(skill_contexts_[(int)Battle.Skill.TYPE.MELEE] == null ? 0 : skill_contexts_[(int)Battle.Skill.TYPE.MELEE].skill.id); }
        set { 
            skill_contexts_[(int)Battle.Skill.TYPE.MELEE] = mgr_.createSkillContext(side_, value, Database._skill.TYPE.BASIC);
        }
    }

    public uint NormalSkillElementType {
        get { return (uint)(skill_contexts_[(int)Battle.Skill.TYPE.BASIC] == null ? 0 : skill_contexts_[(int)Battle.Skill.TYPE.BASIC].element_type); }
        set {
            if(skill_contexts_[(int)Battle.Skill.TYPE.BASIC] != null) {
                // Builds a new context from the old one before changing the element, so the
                // previous context object is not modified. Does nothing when the slot is empty.
                skill_contexts_[(int)Battle.Skill.TYPE.BASIC] = new BattleManager.SkillContext(skill_contexts_[(int)Battle.Skill.TYPE.BASIC]);
                skill_contexts_[(int)Battle.Skill.TYPE.BASIC].element_type = value;
            }
        }
    }
    public uint FinisherSkillElementType {
        get { return (uint)(skill_contexts_[(int)Battle.Skill.TYPE.FINISHER] == null ? 0 : skill_contexts_[(int)Battle.Skill.TYPE.FINISHER].element_type); }
        set {
            if (skill_contexts_[(int)Battle.Skill.TYPE.FINISHER] != null) {
                skill_contexts_[(int)Battle.Skill.TYPE.FINISHER] = new BattleManager.SkillContext(skill_contexts_[(int)Battle.Skill.TYPE.FINISHER]);
                skill_contexts_[(int)Battle.Skill.TYPE.FINISHER].element_type = value;
            }
        }
    }

    public List<Battle.Unit.GridOccupation> GridOccupation { get { return unit_data.grid_occupation; } }

    /// <summary>
    /// True for the anchor cell or any offset cell. Unlike the occupation methods above, it does
    /// not check whether the unit is immovable.
    /// </summary>
    public bool OccupyGrid(Vector2i pos) {
        Vector2i gridpos = CurrentPosi;
        if (gridpos == pos) {
            return true;
        }
        for (int i = 0; i < unit_data.grid_occupation.Count; ++i) {
            Battle.Unit.GridOccupation occupation = unit_data.grid_occupation[i];
                
            if (new Vector2i(gridpos.x + occupation.offset_x, gridpos.y + occupation.offset_y) == pos) {
                return true;
            }
        }
        return false;
    }

    public Attributes origin_attr {
        get { return attr_data; }
    }
    public Attributes base_attr {
        get { return attr_base_stat_.attr; }
    }

    #region Skill Energy
    // skill energy(point)
    int skill_energy_ = 0;

    public void AddSkillEnergy(int e) {
        // Clamps to the range from 0 to limit × 100. Example: limit 3, energy 280, +50 gives 300.
        // The button then shows 3 points and 0 partial energy; at 250 it would show 2 points and
        // 50.
        skill_energy_ = Math.Min(Math.Max(0, skill_energy_ + e), skill_point_limit_ * SKILL_ENERGY_PER_POINT);
        if (Ctrl != null && Ctrl.skill_button != null) {
            Ctrl.skill_button.ActivePoint(this.skill_point);
            Ctrl.skill_button.SetEnergy(skill_energy_ - skill_point * SKILL_ENERGY_PER_POINT);
        }
    }

    public int skill_point { get { return skill_energy_ / SKILL_ENERGY_PER_POINT; } }
    public int skill_energy { get { return skill_energy_; } }
    #endregion

    bool hasFinisher() {
        return unit_data.finisher_skill.Count > 0;
    }
    #region Task Action

    bool attacked_in_tick_ = false;
    bool attack_in_tick_ = false;
    bool ticked_ = false;
    /// <summary>
    /// Alive means HP() is above 0, independent of the is_dead flag set in Die.
    /// </summary>
    public override bool isAlive() {
        return HP() > 0;
    }

    public int attack_interval() {
        int spd = attack_speed_;
        // Non-negative speed scales the rate linearly and negative speed decays it geometrically.
        // Speed 1000 gives rate 1.0 and 1000 ms; 0 gives 0.5 and 2000 ms; 3000 gives 2.0 and 500
        // ms; −1000 gives 0.45, about 2222 ms after Util.Round.
        double rate = ((float)spd >= 0 ? 0.5f + 0.5f * ((float)spd / 1000.0f) : 0.5f * System.Math.Pow(0.9f, (Math.Abs(spd) / 1000.0f)));
        return Util.Round((float)(1000.0 / rate));
    }

    BehaviorLibrary.BehaviorReturnCode doSkillAttack(int index, BattleManager.SkillContext.SelectTargetResult select_result) {
        BattleManager.SkillContext context = skill_contexts_[index];
        // An empty slot, such as a unit with no finisher, fails without casting anything.
        if (context == null) {
            return BehaviorLibrary.BehaviorReturnCode.Failure;
        }
        doSkill(context, select_result);
        return BehaviorLibrary.BehaviorReturnCode.Success;
    }

    BattleManager.SkillContext[] skill_contexts_ = new BattleManager.SkillContext[(int)Battle.Skill.TYPE.MAX];
    BattleManager.SkillContext.SelectTargetResult common_selected_target_ = new BattleManager.SkillContext.SelectTargetResult();

    FINISHER_STATE finisher_state_;
    StatusCounter seal_skilled_ = new StatusCounter();

    ShowSkillRangeParam current_show_skill_range_param = new ShowSkillRangeParam();
    ShowSkillRangeParam last_show_skill_range_param = new ShowSkillRangeParam();

    BattleManager.SkillContext.SelectTargetResult show_skill_target = new BattleManager.SkillContext.SelectTargetResult();
    LeanList<Vector2i> display_range_grid = new LeanList<Vector2i>();

    #region 戰績統計資料
    public Battle.Statistics statis;
    #endregion

    int finisher_msec_count_ = 0;
    int[] finisher_cooldown_list_;

    bool origin_is_npc_ = false;
    bool is_npc_ = false;
    bool is_helper_ = false;

    public bool is_summon = false;
    public List<Battle.NpcArmy> summon_army = null;
    private Battle.Statistics.CauseOfDeath summon_cause_of_death;

    // 執行階段的角色屬性, 可能會被父親攻擊強化或其他技能影響而不同於職業預設的屬性
    public Attributes attr_data;

    private bool auto_move_ = false;
    private bool auto_finisher_ = false;
    public static int reset_cooldown_times = 0;                 // 受到每回CD-時重置CD之效果影響的計次數
    public static int effective_reset_cooldown_times = 0;       // 受到每回CD-時重置CD，並實際重計CD的次數
    public static int immediate_reset_cooldown_times = 0;       // 受到立刻CD-時重置CD，並實際重計CD的次數

    //==================
    // 標鎮
    //==================
    LeanList<TauntedBy> taunted_by_list_ = new LeanList<TauntedBy>();

    //================
    // Task Action
    //================

    public void SetInitHashValue(Battle.Unit unit) {
        // Each value passes through hash unchanged, so the assignments keep their values while
        // being folded into hash_value_. The result depends on this exact order.
        ingame_stat_.position.x = hash(CurrentPosi.x, "position.x", false);
        ingame_stat_.position.y = hash(CurrentPosi.y, "position.y", false);

        attr_data.level = hash(unit.level, "attr.level", false);
        attr_data.hp = hash(unit.attr.hp, "attr.hp", true);
        attr_data.max_hp = hash(unit.attr.max_hp, "attr.max_hp", true);

        attr_data.patk = hash(unit.attr.patk, "attr.patk", false);
        attr_data.pdef = hash(unit.attr.pdef, "attr.pdef", false);
        attr_data.matk = hash(unit.attr.matk, "attr.matk", false);
        attr_data.mdef = hash(unit.attr.mdef, "attr.mdef", false);

        attr_data.pdodge = hash(unit.attr.pdodge, "attr.pdodge", false);
        attr_data.mdodge = hash(unit.attr.mdodge, "attr.mdodge", false);
        attr_data.block = hash(unit.attr.block, "attr.block", false);
        attr_data.critical = hash(unit.attr.critical, "attr.critical", false);

        attr_data.unmiss = hash(unit.attr.unmiss, "attr.unmiss", false);
        attr_data.uncritical = hash(unit.attr.uncritical, "attr.uncritical", false);

        origin_max_hp_.SetValue(hash(origin_max_hp_, "actor.origin_max_hp", false), false);
        max_hp_.SetValue(hash(max_hp_, "actor.max_hp", true), true);
        current_hp_.SetValue(hash(current_hp_, "actor.current_hp", true), true);
        current_shield_.SetValue(hash(current_shield_, "actor.current_shield", false), false);
        max_shield_.SetValue(hash(max_shield_, "actor.max_shield", false), false);

        attack_speed_.SetValue(hash(attack_speed_, "actor.attack_speed", false), false);
        origin_attack_speed_.SetValue(hash(origin_attack_speed_, "actor.origin_attack_speed", false), false);
        energy_per_second_.SetValue(hash(energy_per_second_, "actor.energy_per_second", false), false);
        origin_energy_per_second_.SetValue(hash(origin_energy_per_second_, "actor.origin_energy_per_second", false), false);
        skill_point_limit_.SetValue(hash(skill_point_limit_, "actor.skill_point_limit", false), false);
    }

    int hash_value_ = 0;
    int hash(int v, string name, bool check) {
        // Rolling hash: with hash_value_ 0, folding 5 then 3 gives 5, then 158. Large values wrap
        // around under C#'s default unchecked int arithmetic.
        hash_value_ = hash_value_ * 31 + v;
        return v;
    }
    #endregion

    private int daze_count = 0;

    // other

    LeanList<uint> buff_status = new LeanList<uint>();
    LeanList<int> buff_status_flag = new LeanList<int>();

    private BattleActor.StatusCounter no_knockback_cnt = new StatusCounter();
    private BattleActor.StatusCounter block_arrow_cnt = new StatusCounter();
    private BattleActor.StatusCounter retreat_cnt = new StatusCounter();

    // 特技被動天賦集合
    LeanList<BattleManager.Speciality> spec_list_ = new LeanList<BattleManager.Speciality>();
    LeanList<BattleManager.Speciality> active_specs_ = new LeanList<BattleManager.Speciality>();
    LeanList<BattleManager.Buff> limit_reached_buff_list = new LeanList<BattleManager.Buff>();

    BattleManager.Speciality unit_finisher_spec;

    Vector2i last_grid_pos = new Vector2i(999999, 999999);
}
