public partial class BattleActor : BattleEntity {
    public partial class StatSnapshot {
        /// <summary>
        /// Copy constructor. The attr set is cloned, but the three lists get the same element
        /// references as rhs, so an edited element shows up in both snapshots.
        /// </summary>
        public StatSnapshot(BattleActor.StatSnapshot rhs)
        {
            this.actor = rhs.actor;
            this.attr = rhs.attr.Clone();
            for (int i = 0; i < rhs.spec_effect_list.Count; i++)
            {
                this.spec_effect_list.Add(rhs.spec_effect_list[i]);
            }
            for (int j = 0; j < rhs.buff_list.Count; j++)
            {
                this.buff_list.Add(rhs.buff_list[j]);
            }
            for (int k = 0; k < rhs.buff_status_list.Count; k++)
            {
                this.buff_status_list.Add(rhs.buff_status_list[k]);
            }
            foreach (System.Collections.Generic.KeyValuePair<uint, BattleManager.ParamMod> current in rhs.param_mod)
            {
                // Each ParamMod is rebuilt against this snapshot's own attr clone. Sharing rhs's
                // mods would make Apply write into the other snapshot's attributes.
                this.param_mod.Add(current.Key, new BattleManager.ParamMod(this.attr, current.Value));
            }
        }

        public void RemoveSpecEffect(BattleManager.SpecialityEffect eff)
        {
            this.spec_effect_list.Remove(eff);
        }

        public void pushAttr()
        {
            // Saves a clone, not the live object, so later edits to attr cannot change the saved
            // state. Every push needs a matching popAttr.
            this.attr_stack_.Add(this.attr.Clone());
        }

        public void popAttr()
        {
            // Copies the saved values into the existing attr instead of replacing it. The
            // ParamMods built against attr keep pointing at the live object.
            this.attr.CopyFrom(this.attr_stack_.Pop());
        }

        /// <summary>
        /// Resets every modifier, not only the ones queued in changed_param_mod_list_.
        /// </summary>
        public void restParamMod()
        {
            foreach (System.Collections.Generic.KeyValuePair<uint, BattleManager.ParamMod> current in this.param_mod)
            {
                current.Value.Reset();
            }
        }

        public void applyParamMod()
        {
            foreach (System.Collections.Generic.KeyValuePair<uint, BattleManager.ParamMod> current in this.param_mod)
            {
                current.Value.Apply();
            }
        }

        public void pushParamMod()
        {
            foreach (System.Collections.Generic.KeyValuePair<uint, BattleManager.ParamMod> current in this.param_mod)
            {
                current.Value.Push();
            }
        }

        public void popParamMod()
        {
            foreach (System.Collections.Generic.KeyValuePair<uint, BattleManager.ParamMod> current in this.param_mod)
            {
                current.Value.Pop();
            }
        }

        public void finish_param_mod_change()
        {
            this.update_param_mod_result();
        }

        /// <summary>
        /// Queues a spec type at most once, so a later update applies each modifier only once
        /// however often it was marked.
        /// </summary>
        public void add_changed_param_mod(uint spec_type)
        {
            if (!this.changed_param_mod_list_.Contains(spec_type))
            {
                this.changed_param_mod_list_.Add(spec_type);
            }
        }

        private void update_param_mod_result()
        {
            // Drains the list from the end, so each removal is cheap. When it finishes the list is
            // always empty.
            while (this.changed_param_mod_list_.Count > 0)
            {
                int index = this.changed_param_mod_list_.Count - 1;
                uint item = this.changed_param_mod_list_[index];
                this.changed_param_mod_list_.RemoveAt(index);
                // A base-stat snapshot skips types 13 to 16. They are dropped from the queue
                // without being applied. Any other type that has no ParamMod is also dropped
                // silently.
                if (!this.is_base_stat || (item != 14u && item != 15u && item != 16u && item != 13u))
                {
                    if (this.param_mod.ContainsKey(item))
                    {
                        this.param_mod[item].Apply();
                    }
                }
            }
        }
    }
    private class ShowSkillRangeParam {
        public int skill_index = -1;
        public Vector2i position;
        public Vector2i next_position;
        /// <summary>
        /// Compares only skill_index and position. When skill_index is -1 every instance with -1 is
        /// equal. A non-matching type throws an InvalidCastException.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool result;
            if (obj == null)
            {
                result = false;
            }
            else
            {
                BattleActor.ShowSkillRangeParam showSkillRangeParam = (BattleActor.ShowSkillRangeParam)obj;
                result = (showSkillRangeParam != null && (this.skill_index == showSkillRangeParam.skill_index && (this.skill_index == -1 || this.position == showSkillRangeParam.position)));
            }
            return result;
        }

        /// <summary>
        /// Unlike the object overload, this one also compares next_position. The two overloads can
        /// disagree on the same pair.
        /// </summary>
        public bool Equals(BattleActor.ShowSkillRangeParam p)
        {
            return p != null && (this.skill_index == p.skill_index && (this.skill_index == -1 || (this.position == p.position && this.next_position == p.next_position)));
        }

        public override int GetHashCode()
        {
            // Uses only fields that both Equals overloads compare, so objects they call equal
            // always hash the same.
            return this.skill_index.GetHashCode() ^ this.position.GetHashCode();
        }
    }

    private class StrategyCtrl {
        public const int player_ai_cooldown = 5000;
        public const int auto_ai_cooldown = 3000;
        /// <summary>
        /// Sentinel returned by IdTactic when no valid step is available.
        /// </summary>
        public const int INVALID_STRATEGY = -9999;
        private int current_step_duration_left_;
        public int cooldown;
        public BattleActor.StrategyCtrl.CooldownType cooldown_type = BattleActor.StrategyCtrl.CooldownType.AutoMove;
        public System.Collections.Generic.List<Battle.Strategy.Step> strategy_settings = new System.Collections.Generic.List<Battle.Strategy.Step>();
        private int current_step_index_ = -1;
        private bool manual_path_walking_;

        public StrategyCtrl()
        {
        }

        public void ManualCooldown(int msec)
        {
            this.cooldown_type = BattleActor.StrategyCtrl.CooldownType.ManualMove;
            this.cooldown = msec;
        }

        /// <summary>
        /// Only starts an auto cooldown when none is running. It never cuts short a manual cooldown
        /// that is still active.
        /// </summary>
        public void AutoCooldown(int msec)
        {
            if (this.cooldown <= 0)
            {
                this.cooldown_type = BattleActor.StrategyCtrl.CooldownType.AutoMove;
                this.cooldown = msec;
            }
        }

        public bool manual_walking
        {
            get {
                return this.manual_path_walking_;
            }
        }

        public void StartManualPath()
        {
            this.manual_path_walking_ = true;
        }

        public void EndManualPath()
        {
            this.manual_path_walking_ = false;
        }

        public void SetStepList(System.Collections.Generic.List<Battle.Strategy.Step> list)
        {
            this.strategy_settings = list;
        }

        public int IdTactic()
        {
            int result;
            if (this.strategy_settings.Count > 0 && this.current_step_index_ < this.strategy_settings.Count)
            {
                // Before the first step is entered the index is -1, so step 0 is reported.
                result = this.strategy_settings[(this.current_step_index_ >= 0) ? this.current_step_index_ : 0].id_tactic;
            }
            else
            {
                result = INVALID_STRATEGY;
            }
            return result;
        }

        /// <summary>
        /// The step timer only runs once a step has been entered. Before that, checkStrategy sees a
        /// duration of 0 and enters step 0.
        /// </summary>
        public void Tick(int msec)
        {
            if (this.cooldown > 0)
            {
                this.cooldown -= msec;
            }
            if (this.current_step_index_ >= 0)
            {
                this.current_step_duration_left_ -= msec;
            }
        }

        public bool checkStrategy()
        {
            bool result;
            if (this.strategy_settings.Count == 0)
            {
                result = false;
            }
            else
            {
                // Moves forward one step per call once the current duration has run out. The last
                // step is kept even after its time is over.
                if (this.current_step_index_ < this.strategy_settings.Count - 1 && this.current_step_duration_left_ <= 0)
                {
                    this.current_step_duration_left_ = this.strategy_settings[++this.current_step_index_].duration_msec;
                }
                result = true;
            }
            return result;
        }

        public bool inEscapeMode()
        {
            bool result;
            if (this.strategy_settings.Count > 0 && this.current_step_index_ < this.strategy_settings.Count)
            {
                // As in IdTactic, index -1 maps to step 0.
                int num = (this.current_step_index_ >= 0) ? this.current_step_index_ : 0;
                result = this.strategy_settings[num].escape_mode;
            }
            else
            {
                result = false;
            }
            return result;
        }

        public enum CooldownType {
            ManualMove,
            AutoMove,
            None
        }
    }
    public static class SkillIndexType {
        public const int Normal = 0;
        public const int Finisher = 1;
        public const int Melee = 2;
    }

    private enum FINISHER_STATE {
        NONE,
        BOOKED,
        PREPARING,
        ONGOING
    }
    private class TauntedBy {
        public BattleActor actor;
        public BattleManager.SpecialityEffect eff;

        public TauntedBy(BattleActor a, BattleManager.SpecialityEffect e)
        {
            this.actor = a;
            this.eff = e;
        }
    }
    /// <summary>
    /// Counts nested activations. The status stays effective until every Activate has its
    /// Deactivate. An extra Deactivate drives the count below zero.
    /// </summary>
    private class StatusCounter {
        private int cnt_;

        public bool isEffective
        {
            get {
                return this.cnt_ > 0;
            }
        }

        public void Activate()
        {
            this.cnt_++;
        }

        public void Deactivate()
        {
            this.cnt_--;
        }
    }
}
