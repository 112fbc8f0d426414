/*
 * Manages a battle actor's buffs and specialities, and turns stat modifiers into the actor's
 * attributes and speeds. A buff enters through AddBuff: stack trimming, then registration of its
 * speciality effects in the live StatSnapshot, then speciality checks, visuals and status
 * tracking. Buffs leave through remBuff, which every removal path (expiry, attack limits, dispels,
 * limit-reached lists) funnels into, and which mirrors those steps in reverse. CheckSpeciality
 * gathers the effects whose trigger matches from specialities, the skill, buffs and auras into the
 * snapshot's shared active_effects queue. It then applies or toggles those effects and trims the
 * queue back, so nested calls only handle their own entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class BattleActor : BattleEntity
{
    /// <summary>
    /// Binds each stat-modifier key of the snapshot to the delegate that rewrites the matching
    /// attribute; keys 2/17, 3/18, 4/19 and 5/20 share one ParamMod instance, so either key of a
    /// pair reaches the same object and delegate, while keys 6 to 16 each get their own.
    /// </summary>
    private void initModifyFunc(BattleActor.StatSnapshot stat)
	{
		BattleManager.ParamMod paramMod = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_attack_mod));
		stat.param_mod[2u] = paramMod;
		stat.param_mod[17u] = paramMod;
		BattleManager.ParamMod paramMod2 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_defense_mod));
		stat.param_mod[3u] = paramMod2;
		stat.param_mod[18u] = paramMod2;
		BattleManager.ParamMod paramMod3 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_finisher_attack_mod));
		stat.param_mod[4u] = paramMod3;
		stat.param_mod[19u] = paramMod3;
		BattleManager.ParamMod paramMod4 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_finisher_defense_mod));
		stat.param_mod[5u] = paramMod4;
		stat.param_mod[20u] = paramMod4;
		BattleManager.ParamMod paramMod5 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_damage_addition_percent_mod));
		stat.param_mod[6u] = paramMod5;
		BattleManager.ParamMod paramMod6 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_damage_reduction_percent_mod));
		stat.param_mod[7u] = paramMod6;
		BattleManager.ParamMod paramMod7 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_critical_damage_addition_percent_mod));
		stat.param_mod[8u] = paramMod7;
		BattleManager.ParamMod paramMod8 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_critical_damage_reduction_percent_mod));
		stat.param_mod[9u] = paramMod8;
		BattleManager.ParamMod paramMod9 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_fixed_damage_mod));
		stat.param_mod[10u] = paramMod9;
		BattleManager.ParamMod paramMod10 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_fixed_damage_reduction_mod));
		stat.param_mod[11u] = paramMod10;
		BattleManager.ParamMod paramMod11 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_critical_rate_mod));
		stat.param_mod[12u] = paramMod11;
		BattleManager.ParamMod paramMod12 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_max_hp_mod));
		stat.param_mod[13u] = paramMod12;
		BattleManager.ParamMod paramMod13 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_attack_speed_mod));
		stat.param_mod[14u] = paramMod13;
		BattleManager.ParamMod paramMod14 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_move_speed_mod));
		stat.param_mod[15u] = paramMod14;
		BattleManager.ParamMod paramMod15 = new BattleManager.ParamMod(stat.attr, new BattleManager.ParamMod.DelegateApply(this.func_energy_speed_mod));
		stat.param_mod[16u] = paramMod15;
	}

    /// <summary>
    /// Scales the original attack speed by p percent and then adds a flat a; e.g. origin 100, p=20,
    /// a=-5 gives 100*120/100-5 = 115. The result is rounded by Util.Round and, unlike move and
    /// energy speed, is not clamped at zero.
    /// </summary>
    private void func_attack_speed_mod(BattleActor.Attributes attr, int p, int a)
	{
		this.AttackSpeed = Util.Round((int)this.origin_attack_speed_ * ((float)p + 100f) / 100f + (float)a);
	}

    /// <summary>
    /// Uses unit_data.move_speed as the base, not a stored origin value; e.g. base 300, p=-50, a=0
    /// gives 150, and any negative result is raised to 0.
    /// </summary>
    private void func_move_speed_mod(BattleActor.Attributes attr, int p, int a)
	{
		this.MoveSpeed = Math.Max(0, Util.Round((float)((float)this.unit_data.move_speed * ((float)p + 100f) / 100f + (float)a)));
	}

    /// <summary>
    /// Same percent-then-flat formula on the original energy rate, clamped at 0; p=-100 with a=0
    /// yields 0 energy per second.
    /// </summary>
    private void func_energy_speed_mod(BattleActor.Attributes attr, int p, int a)
	{
		this.EnergyPerSecond = Math.Max(0, Util.Round((int)this.origin_energy_per_second_ * ((float)p + 100f) / 100f + (float)a));
	}

    /// <summary>
    /// The percent argument p is ignored here and in the next five modifiers: the attribute is
    /// overwritten with the flat total a instead of being derived from a base value.
    /// </summary>
    private void func_critical_rate_mod(BattleActor.Attributes attr, int p, int a)
	{
        attr.critical_rate = (ConfusionInt32)a;
	}

    private void func_damage_addition_percent_mod(BattleActor.Attributes attr, int p, int a)
	{
        attr.damage_addition_percent = (ConfusionInt32)a;
	}

    private void func_damage_reduction_percent_mod(BattleActor.Attributes attr, int p, int a)
	{
        attr.damage_reduction_percent = (ConfusionInt32)a;
	}

    private void func_critical_damage_addition_percent_mod(BattleActor.Attributes attr, int p, int a)
	{
        attr.critical_damage_addition_percent = (ConfusionInt32)a;
	}

    private void func_critical_damage_reduction_percent_mod(BattleActor.Attributes attr, int p, int a)
	{
        attr.critical_damage_reduction_percent = (ConfusionInt32)a;
	}

    private void func_fixed_damage_mod(BattleActor.Attributes attr, int p, int a)
	{
		attr.fixed_damage_param.damage = a;
	}

    private void func_fixed_damage_reduction_mod(BattleActor.Attributes attr, int p, int a)
	{
		attr.fixed_damage_param.damage_reduction = a;
	}

    /// <summary>
    /// Percent-then-flat on attr_data's finisher attack, clamped at 0; e.g. base 80, p=25, a=10
    /// gives 80*125/100+10 = 110.
    /// </summary>
    private void func_finisher_attack_mod(BattleActor.Attributes attr, int p, int a)
	{
		attr.finisher_attack = (ConfusionInt32)Math.Max(0, Util.Round((int)this.attr_data.finisher_attack * ((float)p + 100f) / 100f + (float)a));
	}

    /// <summary>
    /// Same formula as the finisher attack modifier but without the clamp, so a large negative a
    /// can leave finisher defense below zero.
    /// </summary>
    private void func_finisher_defense_mod(BattleActor.Attributes attr, int p, int a)
	{
		attr.finisher_defense = (ConfusionInt32)Util.Round((int)this.attr_data.finisher_defense * ((float)p + 100f) / 100f + (float)a);
	}

    /// <summary>
    /// attack = max(0, round(attr_data.attack * (p+100)/100 + a)); e.g. base 200, p=10, a=5 gives
    /// 225, and with p=-100, a=-1 the clamp yields 0.
    /// </summary>
    private void func_attack_mod(BattleActor.Attributes attr, int p, int a)
	{
		attr.attack = (ConfusionInt32)Math.Max(0, Util.Round((int)this.attr_data.attack * ((float)p + 100f) / 100f + (float)a));
	}

    /// <summary>
    /// Like the attack modifier but unclamped, so defense can become negative when p or a are
    /// negative enough.
    /// </summary>
    private void func_defense_mod(BattleActor.Attributes attr, int p, int a)
	{
		attr.defense = (ConfusionInt32)Util.Round((int)this.attr_data.defense * ((float)p + 100f) / 100f + (float)a);
	}

    /// <summary>
    /// Computes the new maximum from origin_max_hp_ with the percent-then-flat formula, clamps it
    /// at 0, and hands it to ChangeMaxHP rather than writing an attribute field.
    /// </summary>
    private void func_max_hp_mod(BattleActor.Attributes attr, int p, int a)
	{
		this.ChangeMaxHP(Math.Max(0, Util.Round((int)this.origin_max_hp_ * ((float)p + 100f) / 100f + (float)a)));
	}

    /// <summary>
    /// Live status list, which is the one in ingame_stat_; a status id appears once per buff that
    /// carries it, so duplicates are expected.
    /// </summary>
    private LeanList<uint> buff_status_list_
	{
		get
		{
			return this.ingame_stat_.buff_status_list;
		}
	}

    /// <summary>
    /// Live buff list, which is the one in ingame_stat_; AddBuff appends, so earlier indexes hold
    /// older buffs.
    /// </summary>
    private LeanList<BattleManager.Buff> buff_list_
	{
		get
		{
			return this.ingame_stat_.buff_list;
		}
	}

    /// <summary>
    /// Rolls Random(0, SKILL_ENERGY_PER_POINT) against hit_rate and only creates the buff on
    /// success; trigger 21 runs on the caster with the new buff in its context before the buff is
    /// handed to the target's AddBuff, whose result is returned. A failed roll or a null buff
    /// returns false.
    /// </summary>
    public bool CastBuff(uint id, BattleActor target, int hit_rate)
	{
		if (this.mgr_.Random(0, SKILL_ENERGY_PER_POINT) < hit_rate)
		{
			BattleManager.SpecialityContext specialityContext = new BattleManager.SpecialityContext();
			specialityContext.buff = this.mgr_.createBuff(this, id);
			if (specialityContext.buff != null)
			{
				this.CheckSpeciality(21u, target, specialityContext);
				return target.AddBuff(specialityContext.buff, false, true);
			}
		}
		return false;
	}

    /// <summary>
    /// Returns true when adding this buff would exceed its stack_limit (0 means unlimited), and
    /// sets first_index to the first live buff with the same id. Because AddBuff appends, that is
    /// the oldest copy; e.g. limit 2 and ids [A,B,A] when adding A stops at index 2 with
    /// first_index 0.
    /// </summary>
    private bool isBuffStackLimited(BattleManager.Buff buff, ref int first_index)
	{
		if (buff.data.stack_limit == 0u)
		{
			return false;
		}
		uint stack_count = 0u;
		for (int i = 0; i < this.buff_list_.Count; i++)
		{
			if (this.buff_list_[i].id == buff.id)
			{
				if (stack_count == 0u)
				{
					first_index = i;
				}
				stack_count += 1u;
				if (stack_count >= buff.data.stack_limit)
				{
					return true;
				}
			}
		}
		return false;
	}

    /// <summary>
    /// use_origin_attr is stamped on every effect of the buff's spec; show_immun is passed to the
    /// speciality checks through the context. Returns false for null, or when the trigger-22 check
    /// leaves the buff off the list.
    /// </summary>
    public bool AddBuff(BattleManager.Buff buff, bool use_origin_attr, bool show_immun)
	{
		if (buff == null)
		{
			return false;
		}
		int index = 0;
		// At the stack limit the oldest copy is removed before the new one is appended, so the
		// stack count stays at the limit.
		if (this.isBuffStackLimited(buff, ref index))
		{
			this.remBuff(index, false);
		}
		this.buff_list_.Add(buff);
		for (int i = 0; i < buff.spec.effect.Count; i++)
		{
			buff.spec.effect[i].use_origin_attr = use_origin_attr;
		}
		// Effects must be registered in spec_effect_list before the trigger-22 check so that
		// snapshot-based checks can see them.
		this.activate_spec(buff.spec);
        BattleManager.SpecialityContext specialityContext = new BattleManager.SpecialityContext();
        specialityContext.buff = buff;
		specialityContext.show_immune = show_immun;
		this.CheckSpeciality(22u, null, specialityContext);
		// Checks that the trigger-22 check did not remove the buff again, for example through the
		// limit-reached list that CheckSpeciality drains; if it did, the buff is not attached,
		// shown or given a status.
		if (!this.buff_list_.Contains(buff))
		{
			return false;
		}
		buff.AttachTo(this, specialityContext);
		this.castSpecAuraToAll(buff.spec);
		// Status 0 means the buff carries no status; otherwise one entry is added per buff, and
		// the skill button state is recomputed when a controller exists.
		if (buff.data.status != 0u)
		{
			this.buff_status_list_.Add(buff.data.status);
			if (this.Ctrl != null)
			{
				this.UpdateCtrlStatus();
			}
		}
        if(this.Ctrl != null && buff.spec.visual_effect != null)
        {
            if (buff.spec.visual_effect.add_effect != null)
            {
                this.Ctrl.AddSkillEffect(new SkillEffectContext(buff.spec.visual_effect.add_effect, 1f, null));
            }
            if (buff.spec.visual_effect.persist_effect != null)
            {
                this.Ctrl.AddPersistEffect(buff.spec.visual_effect.persist_effect);
            }
        }
        // new_add stays true until the trigger-10 check finishes, so a DispellBuff started by this
        // buff's own effects during its add marks its removals as dispels.
        CheckSpeciality(10u, null, specialityContext);
        buff.new_add = false;
		return true;
	}

    /// <summary>
    /// The skill button is controllable unless the status list holds 7, 8, 9 or 20; one such entry
    /// is enough. Callers must ensure Ctrl is non-null, and only skill_button is null-checked here.
    /// </summary>
    private void UpdateCtrlStatus()
	{
		bool controlable = true;
		for (int i = 0; i < this.buff_status_list_.Count; i++)
		{
			uint num = this.buff_status_list_[i];
			switch (num)
			{
			case 7u:
			case 8u:
			case 9u:
				controlable = false;
				continue;
			default:
				if (num == 20u)
				{
					controlable = false;
					continue;
				}
				continue;
			}
		}
		if (this.Ctrl.skill_button != null)
		{
			this.Ctrl.skill_button.Controlable = controlable;
		}
	}

    /// <summary>
    /// A null stat means the actor's live in-game snapshot; otherwise the given snapshot's status
    /// list is searched.
    /// </summary>
    public bool HasBuffStatus(uint s, BattleActor.StatSnapshot stat)
	{
		return LeanList<uint>.ContainsUint((stat == null) ? this.ingame_stat_.buff_status_list : stat.buff_status_list, s);
	}

    public bool HasBuffEffect(uint eff, BattleActor.StatSnapshot stat)
	{
		LeanList<BattleManager.Buff> leanList = (stat == null) ? this.ingame_stat_.buff_list : stat.buff_list;
		for (int i = 0; i < leanList.Count; i++)
		{
			if (leanList[i].data.effect_type == eff)
			{
				return true;
			}
		}
		return false;
	}

    /// <summary>
    /// A non-zero idbuff decides the result alone and matches on data.id, with type ignored. When
    /// idbuff is 0, type 0 asks whether any buff exists, and any other type matches data.type.
    /// </summary>
    public bool HasBuff(uint idbuff, uint type, BattleActor.StatSnapshot stat)
	{
		LeanList<BattleManager.Buff> leanList = (stat == null) ? this.ingame_stat_.buff_list : stat.buff_list;
		if (idbuff != 0u)
		{
			for (int i = 0; i < leanList.Count; i++)
			{
				if (leanList[i].data.id == idbuff)
				{
					return true;
				}
			}
			return false;
		}
		if (type == 0u)
		{
			return leanList.Count > 0;
		}
		for (int j = 0; j < leanList.Count; j++)
		{
			if (leanList[j].data.type == type)
			{
				return true;
			}
		}
		return false;
	}

    /// <summary>
    /// Removes every buff whose Expired check reports true. The index advances only when nothing
    /// was removed, because RemoveAt shifts the next buff into slot i. The loop is bracketed by
    /// finish_param_mod_change calls, as the other removal loops are.
    /// </summary>
    private void checkBuffTimedDuration()
	{
		this.ingame_stat_.finish_param_mod_change();
		int i = 0;
		while (i < this.buff_list_.Count)
		{
			if (this.buff_list_[i].Expired(this))
			{
				this.remBuff(i, false);
			}
			else
			{
				i++;
			}
		}
		this.ingame_stat_.finish_param_mod_change();
	}

    /// <summary>
    /// Flags every current buff so the next checkBuffAttackLimit pass with duration type 2 counts
    /// it once.
    /// </summary>
    private void markCheckAttackBuff()
	{
		for (int i = 0; i < this.buff_list_.Count; i++)
		{
			this.buff_list_[i].check_attack_active = true;
		}
	}

    /// <summary>
    /// For duration type 2 only buffs flagged by markCheckAttackBuff are examined, and their flag
    /// is cleared once CheckAttackIncr reports true, so one flagged pass counts at most once. For
    /// other types every buff is examined. A buff is removed as soon as any duration entry of the
    /// matching type reports CheckAttackExpired.
    /// </summary>
    private void checkBuffAttackLimit(BattleManager.SkillContext skill_ctx, uint duration_type)
	{
		this.ingame_stat_.finish_param_mod_change();
		int i = 0;
		while (i < this.buff_list_.Count)
		{
			if (duration_type == 2u && !this.buff_list_[i].check_attack_active)
			{
				i++;
			}
			else
			{
				bool flag = false;
				for (int j = 0; j < this.buff_list_[i].duration.Count; j++)
				{
					if (this.buff_list_[i].duration[j].type == duration_type)
					{
						bool flag2 = this.buff_list_[i].duration[j].CheckAttackIncr(skill_ctx);
						if (flag2 && duration_type == 2u)
						{
							this.buff_list_[i].check_attack_active = false;
						}
						if (this.buff_list_[i].duration[j].CheckAttackExpired(skill_ctx))
						{
							flag = true;
							break;
						}
					}
				}
				if (flag)
				{
					this.remBuff(i, false);
				}
				else
				{
					i++;
				}
			}
		}
		this.ingame_stat_.finish_param_mod_change();
	}

    /// <summary>
    /// Looks up the buff by reference; a buff that is not on this actor is ignored.
    /// </summary>
    public void RemBuff(BattleManager.Buff buff)
	{
		int buff_index = this.buff_list_.IndexOf(buff);
		if (buff_index >= 0)
		{
			this.ingame_stat_.finish_param_mod_change();
			this.remBuff(buff_index, false);
			this.ingame_stat_.finish_param_mod_change();
		}
	}

    /// <summary>
    /// Core removal shared by every removal path. Order matters: the spec's effects are switched
    /// off and unregistered before the buff leaves the list, and trigger 42 fires after removal,
    /// which is why gather_buff_effects reads the removed buff from the context for that trigger.
    /// </summary>
    private void remBuff(int index, bool dispell)
	{
        BattleManager.Buff buff = this.buff_list_[index];
        BattleManager.SpecialityContext specialityContext = new BattleManager.SpecialityContext();
        specialityContext.buff = buff;
        specialityContext.dispell_buff = dispell;
		// spec can be null here, but the visual-effect check below reads buff.spec again whenever
		// Ctrl is set.
		if (buff.spec != null)
		{
			this.deactivate_spec(buff.spec);
			this.ingame_stat_.finish_param_mod_change();
		}
		this.buff_list_.RemoveAt(index);
		this.CheckSpeciality(42u, null, specialityContext);
        if (this.Ctrl != null && buff.spec.visual_effect != null)
        {
            if (buff.spec.visual_effect.rem_effect != null)
            {
                this.Ctrl.AddSkillEffect(new SkillEffectContext(buff.spec.visual_effect.rem_effect, 1f, null));
            }
            if (buff.spec.visual_effect.persist_effect != null)
            {
                this.Ctrl.RemPersistEffect(buff.spec.visual_effect.persist_effect);
            }
        }
		// Drops one status entry for this buff. The skill button is re-evaluated only when no
		// other buff still contributes the same status, since otherwise nothing about
		// controllability changed.
		if (buff.data.status != 0u)
		{
			uint status = buff.data.status;
			this.buff_status_list_.Remove(status);
			if (!LeanList<uint>.ContainsUint(this.buff_status_list_, status) && this.Ctrl != null)
			{
				this.UpdateCtrlStatus();
			}
		}
	}

    /// <summary>
    /// A zero buff_type, status or effect_type acts as a wildcard, so (0,0,0) removes every buff
    /// except from_buff; e.g. (1,0,0) removes all buffs of type 1. Returns the number removed, and
    /// flags removals as dispels only while from_buff is still in its own AddBuff pass.
    /// </summary>
    public int DispellBuff(uint buff_type, uint status, uint effect_type, BattleManager.Buff from_buff)
	{
		this.ingame_stat_.finish_param_mod_change();
		int i = 0;
		int num = 0;
		bool dispell = from_buff != null && from_buff.new_add;
		while (i < this.buff_list_.Count)
		{
			BattleManager.Buff buff = this.buff_list_[i];
			if (from_buff != buff && (buff_type == 0u || buff.data.type == buff_type) && (status == 0u || buff.data.status == status) && (effect_type == 0u || buff.data.effect_type == effect_type))
			{
				this.remBuff(i, dispell);
				num++;
			}
			else
			{
				i++;
			}
		}
		this.ingame_stat_.finish_param_mod_change();
		return num;
	}

    /// <summary>
    /// Builds a floating message starting with the immune or dispell prefix, followed by a type
    /// label for buff types 1 and 2 and by the names of the status and effect-type templates. A
    /// zero id or a missing template adds nothing. Without a controller nothing is shown.
    /// </summary>
    public void ShowImmuneInfo(uint buff_type, uint status, uint effect_type, bool is_dispell)
	{
		if (this.Ctrl == null)
		{
			return;
		}
		string text = (!is_dispell) ? Global.getText(IMMUNE_PREFIX) : Global.getText(DISPELL_PREFIX);
		if (buff_type == 1u || buff_type == 2u)
		{
			text += ((buff_type != 1u) ? Global.getText(BUFF_TYPE_2_PREFIX) : Global.getText(BUFF_TYPE_1_PREFIX));
		}
		if (status != 0u)
		{
			Database._buff_status buff_status = Global.getTemplate("buff_status", status) as Database._buff_status;
			if (buff_status != null)
			{
				text = text + Global.getText(BUFF_STATUS_PREFIX) + buff_status.name;
			}
		}
		if (effect_type != 0u)
		{
			Database._buff_effect_type buff_effect_type = Global.getTemplate("buff_effect_type", effect_type) as Database._buff_effect_type;
			if (buff_effect_type != null)
			{
				text = text + Global.getText(BUFF_EFFECT_PREFIX) + buff_effect_type.name;
			}
		}
		this.mgr_.VisualCtrl.CreateImmuneInfo(text, this.Ctrl.transform);
	}

    /// <summary>
    /// Removes every buff whose timeWillExpire reports true, with the same index handling as the
    /// expiry loop.
    /// </summary>
    public void ClearTimedBuff()
	{
		this.ingame_stat_.finish_param_mod_change();
		int i = 0;
		while (i < this.buff_list_.Count)
		{
			if (this.buff_list_[i].timeWillExpire())
			{
				this.remBuff(i, false);
			}
			else
			{
				i++;
			}
		}
		this.ingame_stat_.finish_param_mod_change();
	}

    /// <summary>
    /// Sums, for spec types 2 to 5 (attack, defense, finisher attack, finisher defense in that
    /// order), the active persistent buff effects into four totals.
    /// </summary>
    private void gatherBuffAttackDefenseMod(LeanList<uint> mod_type, LeanList<int> mod_flag)
	{
		mod_type.Clear();
		mod_flag.Clear();
		uint[] array = new uint[]
		{
			2u,
			3u,
			4u,
			5u
		};
		float[] array2 = new float[4];
		// Each matching effect adds a truncated (base_ + attack_ratio_*caster attack +
		// finisher_attack_ratio_*caster finisher attack), plus percent_/100 of this actor's own
		// original stat for that slot. E.g. base_ 10 with ratios 0 and percent_ 20 on origin
		// attack 500 adds 10+100 = 110 to slot 0.
		for (int i = 0; i < this.buff_list_.Count; i++)
		{
			for (int j = 0; j < this.buff_list_[i].spec.effect.Count; j++)
			{
				BattleManager.SpecialityEffect specialityEffect = this.buff_list_[i].spec.effect[j];
				if (specialityEffect.isPersistent() && specialityEffect.active)
				{
					for (int k = 0; k < 4; k++)
					{
						if (specialityEffect.SpecType == array[k])
						{
							// Effects with spec types 2 to 5 are expected to be
							// ModifyAttackRelateParamMod instances, and the cast throws otherwise;
							// the break after a match counts each effect in one slot only.
							BattleManager.ModifyAttackRelateParamMod modifyAttackRelateParamMod = (BattleManager.ModifyAttackRelateParamMod)specialityEffect;
							array2[k] += (float)((int)(modifyAttackRelateParamMod.base_ + modifyAttackRelateParamMod.attack_ratio_ * (int)modifyAttackRelateParamMod.Caster.origin_attr.attack + modifyAttackRelateParamMod.finisher_attack_ratio_ * (int)modifyAttackRelateParamMod.Caster.origin_attr.finisher_attack));
							float num = modifyAttackRelateParamMod.percent_ / 100f;
							switch (k)
							{
							case 0:
								array2[k] += (int)this.origin_attr.attack * num;
								break;
							case 1:
								array2[k] += (int)this.origin_attr.defense * num;
								break;
							case 2:
								array2[k] += (int)this.origin_attr.finisher_attack * num;
								break;
							case 3:
								array2[k] += (int)this.origin_attr.finisher_defense * num;
								break;
							}
							break;
						}
					}
				}
			}
		}
		// Emits the slot index 0 to 3 (not the spec type) together with the truncated total,
		// skipping slots that sum to 0, so both output lists stay parallel and may be empty.
		for (int l = 0; l < 4; l++)
		{
			int num2 = (int)array2[l];
			if (num2 != 0)
			{
				mod_type.Add(Convert.ToUInt32(l));
				mod_flag.Add(num2);
			}
		}
	}

    public void InitSpecs()
	{
		for (int i = 0; i < this.spec_list_.Count; i++)
		{
			this.initSpec(this.spec_list_[i]);
		}
	}

    private void initSpec(BattleManager.Speciality spec)
	{
		for (int i = 0; i < spec.effect.Count; i++)
		{
			spec.effect[i].initConditions(this);
		}
	}

    /// <summary>
    /// A null spec is ignored. Otherwise the spec joins spec_list_ and its effects are registered
    /// in the live spec_effect_list.
    /// </summary>
    public void AddSpec(BattleManager.Speciality spec)
	{
		if (spec != null)
		{
			this.spec_list_.Add(spec);
			this.activate_spec(spec);
		}
	}

    /// <summary>
    /// Queues a buff for removal at the end of the current CheckSpeciality. Buffs not held by this
    /// actor are ignored, and the queue is cleared when each CheckSpeciality begins.
    /// </summary>
    public void AddExpiredBuff(BattleManager.Buff b)
	{
		if (this.buff_list_.Contains(b))
		{
			this.limit_reached_buff_list.Add(b);
		}
	}

    /// <summary>
    /// start_index marks where this call's entries begin in the shared active_effects queue. A
    /// nested CheckSpeciality started by an applied effect therefore processes and trims only what
    /// it appended, and the Contains checks stop it re-adding effects the outer call already
    /// queued.
    /// </summary>
    public void CheckSpeciality(uint active_time, BattleActor target, BattleManager.SpecialityContext context)
	{
		context.stat = this.ingame_stat_;
		this.ingame_stat_.finish_param_mod_change();
		this.limit_reached_buff_list.Clear();
		LeanList<BattleManager.SpecialityEffect> active_effects = this.ingame_stat_.active_effects;
		int start_index = active_effects.Count;
		this.gather_all_active_effects(active_effects, active_time, target, context);
		this.check_active_effects(active_effects, start_index, target, context);
		// The queue is copied because each remBuff runs CheckSpeciality(42), which clears
		// limit_reached_buff_list; iterating the live list would lose entries. Each buff is looked
		// up again since an earlier removal can shift or drop it.
		BattleManager.Buff[] expired = this.limit_reached_buff_list.ToArray();
		for (int i = 0; i < expired.Length; i++)
		{
			int buff_index = this.buff_list_.IndexOf(expired[i]);
			if (buff_index >= 0)
			{
				this.remBuff(buff_index, false);
			}
		}
		// Triggers 6 and 28 additionally reset conditions of type 23 on every speciality source.
		if (active_time == 6u || active_time == 28u)
		{
			this.reset_spec_cond(23u);
		}
		this.ingame_stat_.finish_param_mod_change();
		if (target != null)
		{
			target.ingame_stat_.finish_param_mod_change();
		}
	}

    /// <summary>
    /// Resets conditions of the given type on the actor's specialities, the current skill spec,
    /// every buff spec and the active auras; inactive auras are skipped.
    /// </summary>
    private void reset_spec_cond(uint type)
	{
		for (int i = 0; i < this.spec_list_.Count; i++)
		{
			for (int j = 0; j < this.spec_list_[i].effect.Count; j++)
			{
				this.spec_list_[i].effect[j].resetConditions(type, this);
			}
		}
		if (this.skill_handler_ != null && this.skill_handler_.skill_spec != null)
		{
			for (int k = 0; k < this.skill_handler_.skill_spec.effect.Count; k++)
			{
				this.skill_handler_.skill_spec.effect[k].resetConditions(type, this);
			}
		}
		for (int l = 0; l < this.buff_list_.Count; l++)
		{
			for (int m = 0; m < this.buff_list_[l].spec.effect.Count; m++)
			{
				this.buff_list_[l].spec.effect[m].resetConditions(type, this);
			}
		}
		for (int n = 0; n < this.aura_list_.Count; n++)
		{
			if (this.aura_list_[n].active)
			{
				this.aura_list_[n].effect.resetConditions(type, this);
			}
		}
	}

    /// <summary>
    /// Snapshot variant: effects come only from stat.spec_effect_list, so specs, buffs and auras
    /// are not walked separately and active_specs_ is not updated. Limit-reached buffs are still
    /// removed from the live buff list, not from the snapshot.
    /// </summary>
    public void CheckSpeciality(uint active_time, BattleActor target, BattleManager.SpecialityContext context, BattleActor.StatSnapshot stat)
	{
		context.stat = stat;
		context.stat.finish_param_mod_change();
		this.limit_reached_buff_list.Clear();
		LeanList<BattleManager.SpecialityEffect> active_effects = context.stat.active_effects;
		int start_index = active_effects.Count;
		this.gather_active_effects(active_effects, active_time, target, context, stat.spec_effect_list);
		this.check_active_effects(active_effects, start_index, target, context);
		context.stat.finish_param_mod_change();
		if (target != null)
		{
			target.ingame_stat_.finish_param_mod_change();
		}
		if (this.limit_reached_buff_list.Count > 0)
		{
			this.ingame_stat_.finish_param_mod_change();
			BattleManager.Buff[] expired = this.limit_reached_buff_list.ToArray();
			for (int i = 0; i < expired.Length; i++)
			{
				int buff_index = this.buff_list_.IndexOf(expired[i]);
				if (buff_index >= 0)
				{
					this.remBuff(buff_index, false);
				}
			}
			this.ingame_stat_.finish_param_mod_change();
		}
	}

    private void gather_all_active_effects(LeanList<BattleManager.SpecialityEffect> active_effects, uint active_time, BattleActor target, BattleManager.SpecialityContext context)
	{
		this.gather_spec_effects(active_effects, active_time, target, context);
		this.gather_buff_effects(active_effects, active_time, target, context);
		this.gather_aura_effects(active_effects, active_time, target, context);
	}

    /// <summary>
    /// Gathers from the actor's specialities, then the skill spec, then the finisher spec, and
    /// records each spec that contributed at least one effect in active_specs_ once.
    /// </summary>
    private void gather_spec_effects(LeanList<BattleManager.SpecialityEffect> active_effects, uint active_time, BattleActor target, BattleManager.SpecialityContext context)
	{
		for (int i = 0; i < this.spec_list_.Count; i++)
		{
			if (this.gather_active_effects(active_effects, active_time, target, context, this.spec_list_[i].effect) && !this.active_specs_.Contains(this.spec_list_[i]))
			{
				this.active_specs_.Add(this.spec_list_[i]);
			}
		}
		if (this.skill_handler_ != null && this.skill_handler_.skill_spec != null && this.gather_active_effects(active_effects, active_time, target, context, this.skill_handler_.skill_spec.effect) && !this.active_specs_.Contains(this.skill_handler_.skill_spec))
		{
			this.active_specs_.Add(this.skill_handler_.skill_spec);
		}
		if (this.unit_finisher_spec != null && this.gather_active_effects(active_effects, active_time, target, context, this.unit_finisher_spec.effect) && !this.active_specs_.Contains(this.unit_finisher_spec))
		{
			this.active_specs_.Add(this.unit_finisher_spec);
		}
	}

    private void gather_buff_effects(LeanList<BattleManager.SpecialityEffect> active_effects, uint active_time, BattleActor target, BattleManager.SpecialityContext context)
	{
		// For trigger 42 the buff has already been taken off the list by remBuff, so only the
		// removed buff's own effects (from the context) are gathered.
		if (active_time == 42u && context.buff != null)
		{
			if (this.gather_active_effects(active_effects, active_time, target, context, context.buff.spec.effect) && !this.active_specs_.Contains(context.buff.spec))
			{
				this.active_specs_.Add(context.buff.spec);
			}
		}
		else
		{
			for (int i = 0; i < this.buff_list_.Count; i++)
			{
				if (this.gather_active_effects(active_effects, active_time, target, context, this.buff_list_[i].spec.effect) && !this.active_specs_.Contains(this.buff_list_[i].spec))
				{
					this.active_specs_.Add(this.buff_list_[i].spec);
				}
			}
		}
	}

    /// <summary>
    /// Queues effects whose ActiveTime equals the trigger, that act on this actor and are not
    /// already queued, when they are not overridden and their conditions pass. An active persistent
    /// effect that fails is switched off, so persistent effects stay on only while their trigger
    /// keeps passing. Returns whether anything was queued.
    /// </summary>
    private bool gather_active_effects(LeanList<BattleManager.SpecialityEffect> active_effects, uint active_time, BattleActor target, BattleManager.SpecialityContext context, LeanList<BattleManager.SpecialityEffect> eff_list)
	{
		bool result = false;
		for (int i = 0; i < eff_list.Count; i++)
		{
			BattleManager.SpecialityEffect specialityEffect = eff_list[i];
			if (specialityEffect.ActiveTime == active_time && specialityEffect.EffectiveOnSelf(this) && !active_effects.Contains(specialityEffect))
			{
				if (!this.mgr_.IsSpecialityOverrideByOther(specialityEffect.source_spec, this.spec_list_, context.stat.buff_list) && specialityEffect.EvalConditions(this, target, context))
				{
					this.add_to_active_effects(active_effects, specialityEffect, context);
					result = true;
				}
				else if (specialityEffect.isPersistent() && specialityEffect.active)
				{
					this.switch_persistent_effect(false, specialityEffect, null, context);
				}
			}
		}
		return result;
	}

    /// <summary>
    /// Like gather_active_effects for active auras, except that no EffectiveOnSelf test is made and
    /// nothing is recorded in active_specs_.
    /// </summary>
    private void gather_aura_effects(LeanList<BattleManager.SpecialityEffect> active_effects, uint active_time, BattleActor target, BattleManager.SpecialityContext context)
	{
		for (int i = 0; i < this.aura_list_.Count; i++)
		{
			BattleManager.Aura item = this.aura_list_[i];
			if (item.active)
			{
				BattleManager.SpecialityEffect specialityEffect = item.effect;
				if (specialityEffect.ActiveTime == active_time && !active_effects.Contains(specialityEffect))
				{
					if (!this.mgr_.IsSpecialityOverrideByOther(specialityEffect.source_spec, this.spec_list_, context.stat.buff_list) && specialityEffect.EvalConditions(this, target, context))
					{
						this.add_to_active_effects(active_effects, specialityEffect, context);
					}
					else if (specialityEffect.isPersistent() && specialityEffect.active)
					{
						this.switch_persistent_effect(false, specialityEffect, null, context);
					}
				}
			}
		}
	}

    /// <summary>
    /// Effects with GroupID 0 are always queued. Otherwise queued effects with the same SpecType
    /// and GroupID are compared: a higher existing level drops the newcomer; an equal or lower one
    /// is removed (switched off first if active and persistent). E.g. a queued level 3 beats a new
    /// level 2 but yields to a new level 3.
    /// </summary>
    private void add_to_active_effects(LeanList<BattleManager.SpecialityEffect> active_effects, BattleManager.SpecialityEffect eff, BattleManager.SpecialityContext context)
	{
		int i = 0;
		bool flag = true;
		if (eff.GroupID != 0u)
		{
			// Scans the whole queue, including entries that an outer CheckSpeciality added below
			// its start index.
			while (i < active_effects.Count)
			{
				BattleManager.SpecialityEffect specialityEffect = active_effects[i];
				if (specialityEffect.SpecType == eff.SpecType && specialityEffect.GroupID == eff.GroupID)
				{
					if (specialityEffect.Level > eff.Level)
					{
						flag = false;
						break;
					}
					if (specialityEffect.isPersistent() && specialityEffect.active)
					{
						this.switch_persistent_effect(false, specialityEffect, null, context);
					}
					active_effects.RemoveAt(i);
				}
				else
				{
					i++;
				}
			}
		}
		if (flag)
		{
			active_effects.Add(eff);
		}
	}

    /// <summary>
    /// Persistent effects are activated only when not already on, while one-shot effects are
    /// applied on every pass and mark their SpecType as changed. The call ends by trimming the
    /// queue back to start_index, leaving outer callers' entries untouched.
    /// </summary>
    private void check_active_effects(LeanList<BattleManager.SpecialityEffect> active_eff, int start_index, BattleActor target, BattleManager.SpecialityContext context)
	{
		for (int i = start_index; i < active_eff.Count; i++)
		{
			BattleManager.SpecialityEffect specialityEffect = active_eff[i];
			if (specialityEffect.isPersistent())
			{
				if (!specialityEffect.active)
				{
					this.switch_persistent_effect(true, specialityEffect, target, context);
					specialityEffect.AfterApply(this);
				}
			}
			else
			{
				specialityEffect.ApplyEffect(this, target, context);
				specialityEffect.AfterApply(this);
				context.stat.add_changed_param_mod(specialityEffect.SpecType);
			}
		}
		if (start_index < active_eff.Count)
		{
			active_eff.RemoveRange(start_index, active_eff.Count - start_index);
		}
	}

    /// <summary>
    /// Non-persistent effects are ignored. Both directions record the SpecType as a changed
    /// parameter in context.stat.
    /// </summary>
    private void switch_persistent_effect(bool on, BattleManager.SpecialityEffect eff, BattleActor target, BattleManager.SpecialityContext context)
	{
		if (eff.isPersistent())
		{
			if (on)
			{
				eff.Activate(this, target, context);
			}
			else
			{
				eff.Deactivate(this, context);
			}
			context.stat.add_changed_param_mod(eff.SpecType);
		}
	}

    /// <summary>
    /// Registering in spec_effect_list is what makes the effects visible to the snapshot overload
    /// of CheckSpeciality; deactivate_spec undoes it.
    /// </summary>
    private void activate_spec(BattleManager.Speciality spec)
	{
		for (int i = 0; i < spec.effect.Count; i++)
		{
			this.ingame_stat_.spec_effect_list.Add(spec.effect[i]);
		}
	}

    /// <summary>
    /// Removes the spec's aura first, then switches off each active effect with a fresh context
    /// bound to the live snapshot, calls OnRemove and unregisters the effect.
    /// </summary>
    private void deactivate_spec(BattleManager.Speciality spec)
	{
		this.remSpecAura(spec);
		BattleManager.SpecialityContext specialityContext = new BattleManager.SpecialityContext();
		specialityContext.stat = this.ingame_stat_;
		for (int i = 0; i < spec.effect.Count; i++)
		{
			BattleManager.SpecialityEffect specialityEffect = spec.effect[i];
			if (specialityEffect.active)
			{
				this.switch_persistent_effect(false, specialityEffect, null, specialityContext);
			}
			specialityEffect.OnRemove(this);
			this.ingame_stat_.spec_effect_list.Remove(specialityEffect);
		}
	}

    /// <summary>
    /// Shows persistent visuals only for specialities not overridden by other specs or current
    /// buffs; no-op without a controller.
    /// </summary>
    public void createSpecVisual()
	{
		if (this.Ctrl != null)
		{
			for (int i = 0; i < this.spec_list_.Count; i++)
			{
				if (!this.mgr_.IsSpecialityOverrideByOther(this.spec_list_[i], this.spec_list_, this.buff_list_) && this.spec_list_[i].visual_effect != null)
				{
					if (this.spec_list_[i].visual_effect.persist_effect != null)
					{
						this.Ctrl.AddPersistEffect(this.spec_list_[i].visual_effect.persist_effect);
					}
				}
			}
		}
	}

    /// <summary>
    /// Calls WaveReset on every speciality effect, buff effect and aura, including inactive auras.
    /// </summary>
    public void WaveResetSpeciality()
	{
		for (int i = 0; i < this.spec_list_.Count; i++)
		{
			for (int j = 0; j < this.spec_list_[i].effect.Count; j++)
			{
				this.spec_list_[i].effect[j].WaveReset(this);
			}
		}
		for (int k = 0; k < this.buff_list_.Count; k++)
		{
			for (int l = 0; l < this.buff_list_[k].spec.effect.Count; l++)
			{
				this.buff_list_[k].spec.effect[l].WaveReset(this);
			}
		}
		for (int m = 0; m < this.aura_list_.Count; m++)
		{
			this.aura_list_[m].effect.WaveReset(this);
		}
	}

    /// <summary>
    /// Holds an actor's combat numbers. The nine leading fields are the ones the modifier delegates
    /// rewrite and the ones both CopyFrom overloads copy.
    /// </summary>
    public class Attributes
	{
        public ConfusionInt32 attack;

        public ConfusionInt32 defense;

        public ConfusionInt32 finisher_attack;

        public ConfusionInt32 finisher_defense;

        public ConfusionInt32 damage_addition_percent = (ConfusionInt32)0;

        public ConfusionInt32 damage_reduction_percent = (ConfusionInt32)0;

        public ConfusionInt32 critical_damage_addition_percent = (ConfusionInt32)0;

        public ConfusionInt32 critical_damage_reduction_percent = (ConfusionInt32)0;

        public ConfusionInt32 critical_rate = (ConfusionInt32)0;

        public ConfusionInt32 level, hp, max_hp, patk, pdef, matk, mdef, pdodge, mdodge, block, critical, unmiss, uncritical;

        public BattleActor.Attributes.FixedDamage fixed_damage_param = new BattleActor.Attributes.FixedDamage();

        /// <summary>
        /// Per-element fixed damage, one slot per index from element_type_index; the constructor
        /// fills all six so no slot is null.
        /// </summary>
        public BattleActor.Attributes.FixedDamage[] element_fixed_damage_param = new BattleActor.Attributes.FixedDamage[6];

        public Attributes()
		{
			for (int i = 0; i < this.element_fixed_damage_param.Length; i++)
			{
				this.element_fixed_damage_param[i] = new BattleActor.Attributes.FixedDamage();
			}
		}

        /// <summary>
        /// Maps element types 2 through 7 to slots 0 to 5; other values fall outside the array.
        /// </summary>
        public static int element_type_index(uint element_type)
		{
			return (int)(element_type - 2u);
		}

        /// <summary>
        /// Copies the nine leading stats and clones each fixed-damage entry so the two objects
        /// share no FixedDamage instances. level, hp and the fields declared with them are not
        /// copied.
        /// </summary>
        public void CopyFrom(BattleActor.Attributes attr)
		{
			this.attack = attr.attack;
			this.defense = attr.defense;
			this.finisher_attack = attr.finisher_attack;
			this.finisher_defense = attr.finisher_defense;
			this.damage_addition_percent = attr.damage_addition_percent;
			this.damage_reduction_percent = attr.damage_reduction_percent;
			this.critical_damage_addition_percent = attr.critical_damage_addition_percent;
			this.critical_damage_reduction_percent = attr.critical_damage_reduction_percent;
			this.critical_rate = attr.critical_rate;
			this.fixed_damage_param = attr.fixed_damage_param.Clone();
			for (int i = 0; i < this.element_fixed_damage_param.Length; i++)
			{
				this.element_fixed_damage_param[i] = attr.element_fixed_damage_param[i].Clone();
			}
		}

        /// <summary>
        /// Copies only the nine leading stats; fixed-damage entries keep their current values.
        /// </summary>
        public void CopyFrom(Battle.Attributes attr)
		{
            this.attack = (ConfusionInt32)attr.attack;
            this.defense = (ConfusionInt32)attr.defense;
            this.finisher_attack = (ConfusionInt32)attr.finisher_attack;
            this.finisher_defense = (ConfusionInt32)attr.finisher_defense;
            this.damage_addition_percent = (ConfusionInt32)attr.damage_addition_percent;
            this.damage_reduction_percent = (ConfusionInt32)attr.damage_reduction_percent;
            this.critical_damage_addition_percent = (ConfusionInt32)attr.critical_damage_addition_percent;
            this.critical_damage_reduction_percent = (ConfusionInt32)attr.critical_damage_reduction_percent;
            this.critical_rate = (ConfusionInt32)attr.critical_rate;
		}

        /// <summary>
        /// Builds a fresh instance through the Attributes overload of CopyFrom, so fields that
        /// overload skips start at their defaults.
        /// </summary>
        public BattleActor.Attributes Clone()
		{
            BattleActor.Attributes attributes = new BattleActor.Attributes();
			attributes.CopyFrom(this);
			return attributes;
		}

        public class FixedDamage
		{
			public int damage;

			public int damage_reduction;

            public FixedDamage()
            {
            }

            public BattleActor.Attributes.FixedDamage Clone()
			{
				return new BattleActor.Attributes.FixedDamage
				{
					damage = this.damage,
					damage_reduction = this.damage_reduction
				};
			}
		}
	}

    public partial class StatSnapshot
	{
        public bool is_base_stat;

		public BattleActor actor;

		public BattleActor.Attributes attr;

		/// <summary>
		/// Effects of every registered speciality, filled by activate_spec and emptied by
		/// deactivate_spec; the snapshot overload of CheckSpeciality gathers from this list.
		/// </summary>
		public LeanList<BattleManager.SpecialityEffect> spec_effect_list = new LeanList<BattleManager.SpecialityEffect>();

		public LeanList<BattleManager.Buff> buff_list = new LeanList<BattleManager.Buff>();

		public LeanList<uint> buff_status_list = new LeanList<uint>();

		public Vector2i position;

		/// <summary>
		/// Modifier per parameter key, filled by initModifyFunc; several keys can point at the same
		/// ParamMod.
		/// </summary>
		public Dictionary<uint, BattleManager.ParamMod> param_mod = new Dictionary<uint, BattleManager.ParamMod>();

		/// <summary>
		/// Shared work queue for CheckSpeciality; each call appends from its own start index and
		/// trims back to it, so it is normally empty between top-level calls.
		/// </summary>
		public LeanList<BattleManager.SpecialityEffect> active_effects = new LeanList<BattleManager.SpecialityEffect>();

		private LeanList<BattleActor.Attributes> attr_stack_ = new LeanList<BattleActor.Attributes>();

		private LeanList<uint> changed_param_mod_list_ = new LeanList<uint>();

        /// <summary>
        /// param_mod stays empty until initModifyFunc is run for this snapshot.
        /// </summary>
        public StatSnapshot(BattleActor a)
		{
			this.actor = a;
			this.attr = new BattleActor.Attributes();
		}
	}
}
