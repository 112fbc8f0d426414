/*
 * Records battle actions into a report, replays queued actions, and drives the manager's grid
 * queries, side changes, auto-play toggles, end-of-battle checks, random numbers and object
 * factories. Each report method goes through addAction, which stamps the current tick and puts
 * manual actions into report.action and the rest into full_action_list. handleActions then walks
 * full_action_list in order and doAction sends each entry to its actor or to the troop's backup
 * list. Most members share troops_, indexed by side2index, and the grid helpers also read entities
 * and field_. The factory methods turn numeric type codes from data into skill contexts,
 * speciality conditions, buff durations and speciality effects.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Battle;
using BehaviorLibrary;
using Database;

// ゲームの状態を保持し、ゲームの進行を行うクラス
public partial class BattleManager {

    //  与えられた地形データから、与えられた陣営が配置できる座標を探す
    public Vector2i FindBackupPosition(BattleSide side, uint function)
    {
        // The grid uses field_data indices, with 0 for a free cell and 1 for a cell held by an
        // actor of any side; each index pair is converted with BattleField.boardXY only for the
        // actor lookup, so FindActorPosition receives the grid in index space.
        int[,] field = new int[field_data.width, field_data.height];
        //  地形データの生成
        for (int y = 0; y < field_data.height; ++y) {
            for (int x = 0; x < field_data.width; ++x) {
                Vector2i posi = BattleField.boardXY(new Vector2i(x, y));
                //  敵、味方、隕石が存在するならば該当座標には置けないとマーク
                if (!hasActor(BattleSide.Enemy, posi)
                    && !hasActor(BattleSide.Player, posi)
                    && !hasActor(BattleSide.Neutral, posi)) {
                    field[x, y] = 0;
                } else {
                    field[x, y] = 1;
                }
            }
        }
        //  置く場所を探す
        return FindActorPosition(side, function, field);
    }

    /// <summary>
    /// Setting true also restarts finisher_lockcountdown_msec_ from finisher_lock_wait_msec, even
    /// if the lock was already on; setting false clears the flag and leaves the countdown
    /// untouched.
    /// </summary>
    public bool PlayerFinisherLock
    {
        set {
            //  フィニッシャーロック指定の場合はカウンターを初期化し、プレイヤーフィニッシャーフラグを立てる
            if (value) {
                player_finisher_lock_ = value;
                finisher_lockcountdown_msec_ = finisher_lock_wait_msec;
            } else {
                player_finisher_lock_ = false;
            }
        }
        get {
            return player_finisher_lock_;
        }
    }

    /// <summary>
    /// Every actor in every troop is checked against the same trigger time and source actor, and
    /// each gets its own new SpecialityContext, so no context state carries from one actor to the
    /// next.
    /// </summary>
    public void CheckTroopSpeciality(uint active_time, BattleActor actor)
    {
        for (int i = 0; i < troops_.Length; i++) {
            for (int j = 0; j < troops_ [i].actor_list.Count; j++) {
                troops_ [i].actor_list [j].CheckSpeciality (active_time, actor, new SpecialityContext ());
            }
        }
    }

    /// CHAINリストへの追加と同時に、ユニット行動による状態遷移Tickを調整する。
    /// actor: アクション対象ユニット
    /// manual: 記録対象がプレイヤー操作（CHAIN）にあたる場合はtrue
	private Battle.Report.Action addAction(BattleActor actor, bool manual) {
		// The tick is the manager's current tick_cnt_; with a null actor, side and actor_index
		// keep their default values, which is how the auto-move and auto-finisher toggles are
		// recorded. The action is returned so the caller can fill in op and payload.
		Battle.Report.Action action = new Battle.Report.Action();
		action.tick = (uint)tick_cnt_;
		if (actor != null) {
			action.side = (uint)actor.OriginSide;
			action.actor_index = actor.report_index_id;
		}
        //  CHAINリストへの登録が必要な場合
		if (manual) {
			// Manual actions go only into the report and are not queued in full_action_list, so
			// handleActions never replays them; non-manual actions are the ones doAction later
			// executes.
			report.action.Add(action);
            //  レポートに「最後にアクション登録した」チックを記入しておく
            report_last_tick_ = tick_cnt_;
		} else {
			full_action_list.Add (action);
		}
		return action;
	}

    /// ユニット移動アクションの記録
    /// actor: アクション対象ユニット
    /// path: 移動経路
    /// manual: 記録対象がプレイヤー操作（CHAIN）にあたる場合はtrue
	public void reportMoveActor(BattleActor actor, LeanList<BattleField.Tile> path, bool manual) {
		// A manual move is dropped outside interactive mode, while a non-manual move is always
		// queued.
		if (manual && !InteractiveMode()) return;
        //  アクションリストに追加
		Battle.Report.Action action = addAction(actor, manual);
		if (action != null) {
			action.op = manual ? (uint)Battle.Report.Action.ActionManual.Move : (uint)Battle.Report.Action.ActionAI.Move;
            //  アクションリストに経路を転記
			if (path != null) {
				// Tile positions are copied in path order into action.steps; a null path yields a
				// Move action with no steps.
				for (int i=0; i<path.Count; ++i) {
					Battle.Report.Action.Vec2 data = new Battle.Report.Action.Vec2();
					data.x = (int)path[i].pos.x;
					data.y = (int)path[i].pos.y;
					action.steps.Add(data);
				}
			}
		}
	}

    /// フィニッシャー行動の記録
    /// actor: アクション対象ユニット
    /// manual: 記録対象がプレイヤー操作（CHAIN）にあたる場合はtrue
    /// finisher_index: フィニッシャーで参照されるスキル
	public void reportCastFinisher(BattleActor actor, bool manual, int finisher_index) {
		// Same gating as moves: manual finishers are recorded only in interactive mode, AI
		// finishers always.
		if (manual && !InteractiveMode()) return;
		Battle.Report.Action action = addAction(actor, manual);
		if (action != null) {
			action.op = manual ? (uint)Battle.Report.Action.ActionManual.Finisher : (uint)Battle.Report.Action.ActionAI.Finisher;
			action.finisher_index = (uint)finisher_index;
		}
	}

    /// バックアップアクションの記録
    /// actor: アクション対象ユニット
    /// grid_pos: バックアップ先座標
	public void AddBackupPosToList(int troop_index, Vector2i grid_pos) {
		// Appends without a duplicate check; troop_index is the troops_ index, and doAction passes
		// side2index's value here.
		troops_[troop_index].backup_pos_list.Add(grid_pos);
	}
	public Battle.Report.Action reportActivateBackup(BattleActor actor, Vector2i grid_pos) {
		// Outside Play mode nothing is recorded and null is returned, so callers must handle null;
		// in Play mode a backup is always recorded as a manual action.
		if(mode != Mode.Play) return null;
		Battle.Report.Action action = addAction(actor, true);
		action.op = (uint)Battle.Report.Action.ActionManual.BackUp;
		action.backup_pos = new Battle.Report.Action.Vec2();
		action.backup_pos.x = grid_pos.x;
		action.backup_pos.y = grid_pos.y;
		return action;
	}
	private void handleActions() {
		// full_list_last_processed_action_index persists between calls, so each queued action runs
		// exactly once; Count is re-read on every pass, so actions queued while doAction runs are
		// processed in the same call.
		while(full_list_last_processed_action_index < full_action_list.Count) {
			doAction(full_action_list[full_list_last_processed_action_index], full_list_last_processed_action_index);
			++full_list_last_processed_action_index;
		}
	}
	private void handleAutoMove(bool flag, int action_index) {
		// Assigning the property runs AutoMove, which updates the player actors, and the UI toggle
		// is then set to match.
		auto_move = flag;
		VisualCtrl.ctrl.toggleAI.value = flag;
	}
	private void handleAutoFinisher(bool flag, int action_index) {
		// Assigning the property runs AutoFinisher, and the finisher toggle in the UI is set to
		// match.
		auto_finisher = flag;
		VisualCtrl.ctrl.toggleAutoFinisher.value = flag;
	}
	private void doAction(Battle.Report.Action action, int index) {
		// A side with no troop gives a negative index and the action is ignored without logging.
		int side = side2index(action.side);
		if (side < 0) return;
		BattleTroop troop = troops_[side];
		// actor_index 0 means the troop's field_actor and 1..Count map to
		// report_index_actor_list[index - 1]; with Count 3, index 3 selects element 2 while index
		// 4 takes the logging branch.
		if (action.actor_index <= troop.report_index_actor_list.Count) {
			BattleActor actor = (action.actor_index == 0) ? troop.field_actor : troop.report_index_actor_list[(int)action.actor_index - 1];
			// Only move, finisher and backup ops are acted on; any other op is read and ignored
			// here.
			switch(action.op) {
			case (uint)Battle.Report.Action.ActionAI.Move:
			case (uint)Battle.Report.Action.ActionAI.Finisher:
			case (uint)Battle.Report.Action.ActionManual.Move:
			case (uint)Battle.Report.Action.ActionManual.Finisher:
				actor.HandleAction(action);
				break;
			case (uint)Battle.Report.Action.ActionManual.BackUp:
				AddBackupPosToList(side, new Vector2i(action.backup_pos.x, action.backup_pos.y));
				break;
			}
		} else {
			Debug.Log("Invalid actor, side " + (action.side) + " index " + (action.actor_index));
		}
	}

	public uint IdFieldType 
	{
		get
		{
			// Returns 0 when the field has no field effect; IdWeatherType below does the same for
			// the weather effect.
			return setup_data.field.field_effect != null? setup_data.field.field_effect.id_category: 0;
		}
	}

	public uint IdWeatherType
	{
		get
		{
			return setup_data.field.weather_effect != null? setup_data.field.weather_effect.id_category: 0;
		}
	}

	public void ApplyFieldBuff(BattleActor actor)
	{
		// Neutral actors get no field or weather buff. Each id stays 0 when its effect is absent,
		// and createBuff returns null for any id not in buff_map; that result is passed to AddBuff
		// as it is.
		if(actor.Side == BattleSide.Neutral) return;

		uint id_field = 0;
		if(setup_data.field.field_effect != null)
		{
			// Player actors take the player buff and every other non-neutral side takes the enemy
			// buff.
			id_field = actor.Side == BattleSide.Player ? setup_data.field.field_effect.id_player_buff : setup_data.field.field_effect.id_enemy_buff;
		}
		uint id_weather = 0;
		if(setup_data.field.weather_effect != null)
		{
			id_weather = actor.Side == BattleSide.Player ? setup_data.field.weather_effect.id_player_buff : setup_data.field.weather_effect.id_enemy_buff;
		}

		// The field buff is added before the weather buff.
		actor.AddBuff(createBuff(actor, id_field), true, true);
		actor.AddBuff(createBuff(actor, id_weather), true, true);
	}

	/// <summary>
	/// Immovable actors are taken out of every troop and deactivated, then every entity list is
	/// emptied; the GameObjects of both are collected and returned for the caller to handle.
	/// </summary>
	public LeanList<GameObject> RemoveImmovableEntities() {
		LeanList<GameObject> ret = new LeanList<GameObject>();
		for (int i = 0; i < troops_.Length; ++i) {
			int j = 0;
			// j only advances when nothing was removed, so after RemActiveActor(j) the same index
			// is read again to reach the actor that moved into that slot.
			while (j < troops_[i].actor_list.Count) {
				if (troops_[i].actor_list[j].immovable) {
					BattleActor x = troops_ [i].actor_list [j];
					if(x.Ctrl != null && x.Ctrl.gameObject != null)
						ret.Add(x.Ctrl.gameObject);
					
					// The actor is removed from its troop before DeactivateActor is called on it.
					troops_[i].RemActiveActor(j);
					
					DeactivateActor(x);
				} else {
					++j;
				}
			}
		}
		// Every entity is cleared whatever its type; GameObjects are gathered before Clear empties
		// the list.
		for (int i = 0; i < entities.Length; ++i) {
			for (int j = 0; j < entities[i].Count; ++j) {
				if (entities[i][j].Ctrl != null && entities[i][j].Ctrl.gameObject != null)
					ret.Add(entities [i] [j].Ctrl.gameObject);
			}
			entities[i].Clear ();
		}
		// Invalidate runs once, after all actor and entity removals.
		field_.Invalidate();
		return ret;
	}
	/// <summary>
	/// Collects each actor's anchor cell plus its GridOccupation offsets. The anchor is added
	/// without an insideField check but offset cells only when inside; an actor at (2,3) with
	/// offset (1,0) adds (2,3) and (3,3). Duplicates are filtered by a linear ContainsVector2i
	/// scan, so the cost grows with the square of the cell count.
	/// </summary>
	public LeanList<Vector2i> GetAllOccupiedGrid() {
		LeanList<Vector2i> pos_list = new LeanList<Vector2i>();
		for (int i=0; i<troops_.Length; ++i) {
			LeanList<BattleActor> actor_list = troops_[i].actor_list;
			for (int j=0; j<actor_list.Count; ++j) {
				BattleActor actor = actor_list[j];
				Vector2i posi = actor.CurrentPosi;
				if (!LeanList<Vector2i>.ContainsVector2i(pos_list, posi)) {
					pos_list.Add(posi);
				}
				for (int k=0; k<actor.GridOccupation.Count; ++k) {
					Vector2i posi2 = new Vector2i(posi.x + actor.GridOccupation[k].offset_x, posi.y + actor.GridOccupation[k].offset_y);
					if (field_.insideField(posi2) && !LeanList<Vector2i>.ContainsVector2i(pos_list, posi2)) {
						pos_list.Add(posi2);
					}
				}
			}
		}
		return pos_list;
	}
	/// <summary>
	/// Builds the same actor cell set as GetAllOccupiedGrid and then adds the cells of conjurations
	/// and grid traps that lie inside the field.
	/// </summary>
	public LeanList<Vector2i> GetAllOccupiedGridIncludeConjuration() {
		LeanList<Vector2i> ret = new LeanList<Vector2i>();
		for(int i = 0; i < troops_.Length; ++i) {
			LeanList<BattleActor> actor_list = troops_[i].actor_list;
			for(int j = 0; j < actor_list.Count; ++j) {
				BattleActor actor = actor_list[j];
				Vector2i posi = actor.CurrentPosi;
				if(!LeanList<Vector2i>.ContainsVector2i(ret, posi)) {
					ret.Add(posi);
				}
				for(int k = 0; k < actor.GridOccupation.Count; ++k) {
					Vector2i posi2 = new Vector2i(posi.x + actor.GridOccupation[k].offset_x, posi.y + actor.GridOccupation[k].offset_y);
					if(field_.insideField(posi2) && !LeanList<Vector2i>.ContainsVector2i(ret, posi2)) {
						ret.Add(posi2);
					}
				}
			}
		}
		for(int i = 0; i < entities.Length; ++i) {
			LeanList<BattleEntity> lst = entities[i];
			for(int j = 0; j < lst.Count; ++j) {
				Type type = lst[j].GetType();
				// The check uses exact runtime types, so subclasses of these two types are not
				// included.
				if(type == typeof(BattleConjuration) || type == typeof(BattleGridTrap)) {
					Vector2i posi = lst[j].CurrentPosi;
					if(field_.insideField(posi) && !LeanList<Vector2i>.ContainsVector2i(ret, posi)) {
						ret.Add(posi);
					}
				}
			}
		}
		return ret;
	}
	/// <summary>
	/// Returns cells held by every troop except the given side's. For a non-PvP Player query with
	/// open_enemy_end false, the whole column x = 3 is added first as blocked; with realHeight 5
	/// that is (3,1) through (3,5).
	/// </summary>
	public LeanList<Vector2i> GetOtherSidesOccupiedGrid(BattleSide side, bool open_enemy_end) {
		LeanList<Vector2i> pos_list = new LeanList<Vector2i>();
		if (!isPvP && side == BattleSide.Player && !open_enemy_end) {
			for (int i = 0; i < field_.realHeight; ++i) {
				pos_list.Add(new Vector2i(3, i + 1));
			}
		}
		for (int i=0; i<troops_.Length; ++i) {
			// Skips the asking side's own troop, so the cells of all other troops, Neutral
			// included, are gathered.
			if (side2index(side) == i) {
				continue;
			}
			LeanList<BattleActor> actor_list = troops_[i].actor_list;
			for (int j=0; j<actor_list.Count; ++j) {
				BattleActor actor = actor_list[j];
				Vector2i posi = actor.CurrentPosi;
				if (!LeanList<Vector2i>.ContainsVector2i(pos_list, posi)) {
					pos_list.Add(posi);
				}
				for (int k=0; k<actor.GridOccupation.Count; ++k) {
					Vector2i posi2 = new Vector2i(posi.x + actor.GridOccupation[k].offset_x, posi.y + actor.GridOccupation[k].offset_y);
					if (field_.insideField(posi2) && !LeanList<Vector2i>.ContainsVector2i(pos_list, posi2)) {
						pos_list.Add(posi2);
					}
				}
			}
		}
		return pos_list;
	}
	/// <summary>
	/// Does nothing when the side is unchanged or the actor is not in its current troop's list.
	/// Motion and own auras are stopped while the actor is still on its old side, then the actor
	/// moves between troops and every actor drops it as a skill target.
	/// </summary>
	public void ChangeActorSide(BattleActor actor, BattleSide side) {
		if (side != actor.Side) {
			int i = troops_[side2index(actor.Side)].actor_list.IndexOf(actor);
			if (i >= 0) {
				actor.StopAllMotion();
				actor.RemOwnAuras();
				troops_[side2index(actor.Side)].RemActiveActor(i);
				actor.Side = side;
				troops_[side2index(side)].AddActiveActor(actor);
				for (int j=0; j<troops_.Length; ++j) {
					for (int k=0; k<troops_[j].actor_list.Count; ++k) {
						troops_[j].actor_list[k].ClearSkillTarget(actor);
					}
				}
				// The origin troop's charmed_list holds its actors that now sit on another side:
				// it gains the actor once when it leaves and loses it when it returns to
				// OriginSide.
				if (actor.Side != actor.OriginSide) {
					if (!troops_[side2index(actor.OriginSide)].charmed_list.Contains(actor)) {
						troops_[side2index(actor.OriginSide)].charmed_list.Add(actor);
					}
				} else {
					troops_[side2index(actor.OriginSide)].charmed_list.Remove(actor);
				}
				if (actor.Ctrl != null) {
					if (actor.Ctrl.hp_bar != null) {
						HPBarControl old_hp_bar = actor.Ctrl.hp_bar;
						// The new bar is built after actor.Side has changed, so it is created for
						// the new side; the old bar's status is copied before the old one is
						// destroyed.
						actor.Ctrl.hp_bar = VisualCtrl.CreateHPBar(actor);
						actor.Ctrl.hp_bar.CopyStatus(old_hp_bar);
						UnityEngine.Object.Destroy(old_hp_bar.gameObject);
					}
					if (actor.Ctrl.skill_button != null) {
						// The skill button is refreshed with the actor's current skill points.
						actor.Ctrl.skill_button.ActivePoint(actor.skill_point);
					}
				}
			}
		}
	}

	public bool force_ai_only {
		get {
			return force_ai_only_;
		}
		set { force_ai_only_ = value; }
	}
	/// <summary>
	/// The setter goes through AutoMove so actors and backup handling are updated; the getter only
	/// reads the backing field.
	/// </summary>
	public bool auto_move {
		get {
			return auto_move_;
		}
		set { AutoMove(value); }
	}
	/// <summary>
	/// The setter goes through AutoFinisher so the player actors are updated; the getter only reads
	/// the backing field.
	/// </summary>
	public bool auto_finisher {
		get {
			return auto_finisher_;
		}
		set { AutoFinisher(value); }
	}
	/// <summary>
	/// Only player actors that are currently player-controllable get the flag. In Play mode,
	/// turning it on places a backup automatically when backup is available but none is selected,
	/// and turning it off cancels any pending automatic backup.
	/// </summary>
	private void AutoMove(bool enable) {
		auto_move_ = enable;
		LeanList<BattleActor> actor_list = getActorList(BattleSide.Player);
		for (int i = 0; i < actor_list.Count; i ++ ) {
			if (actor_list[i].CurrentPlayerControllable ) {
				actor_list[i].auto_move = auto_move_;
			}
		}
		if(mode == Mode.Play) {
			if (auto_move_) {
				//	backupが発動可能なのに誰もバックアップしていない場合、AI操作でバックアッパーをセットする
				if(VisualCtrl.ctrl.isBackupVisible && !VisualCtrl.ctrl.isBackupSelect)
				{
					PlayerAutoBackup();
				}
			} else {
				//	手動で切る際にバックアッパー配置を保留する
				CancelPlayerAutoBackup();
			}
		}
	}
	/// <summary>
	/// Same propagation as AutoMove, without any backup handling.
	/// </summary>
	private void AutoFinisher(bool enable) {
		auto_finisher_ = enable;
		LeanList<BattleActor> actor_list = getActorList(BattleSide.Player);
		for (int i = 0; i < actor_list.Count; i ++ ) {
			if (actor_list[i].CurrentPlayerControllable ) {
				actor_list[i].auto_finisher = auto_finisher_;
			}
		}
	}
	/// <summary>
	/// Recorded only in interactive mode, as a manual action with a null actor, so the report
	/// carries the flag but no side or actor index; the auto-finisher report below works the same
	/// way.
	/// </summary>
	public void reportAddAutoMoveAction(bool flag) {
		if (!InteractiveMode()) return;
		Battle.Report.Action action = addAction(null, true);
		action.op = (uint)Battle.Report.Action.ActionManual.AutoMove;
		action.enable_flag = flag;
	}
	public void reportAddAutoFinisherAction(bool flag) {
		if (!InteractiveMode()) return;
		Battle.Report.Action action = addAction(null, true);
		action.op = (uint)Battle.Report.Action.ActionManual.AutoFinisher;
		action.enable_flag = flag;
	}

    //  戦闘終了判定ユーティリティメソッド
    public bool CheckResultWithTroops(BehaviorReturnCode result)
    {
        //  行動が終わっても味方が全滅していればfalse
        if (result == BehaviorReturnCode.Success && !troops_[0].notAllDead())
        {
            // A Success result is rejected while troop 0 has no living member.
            return false;
        }
        
        //  戦闘終了コードはFailure > Success > Running
        BehaviorReturnCode end_result = BehaviorReturnCode.Running;
        // Failure outranks Success, which outranks Running: troop results Success then Failure
        // give Failure, and Running then Success give Success.
        foreach (BattleTroop troop in this.troops_)
        {
            switch (troop.CheckDeadAndEscape(false))
            {
                case BehaviorReturnCode.Failure:
                    end_result = BehaviorReturnCode.Failure;
                    break;
                case BehaviorReturnCode.Success:
                    if (end_result == BehaviorReturnCode.Running)
                        end_result = BehaviorReturnCode.Success;
                    break;
                default:
                    break;
            }
        }
        //  戦闘が終了するほどユニットに影響があったイベントか判定
        if (end_result != BehaviorReturnCode.Running && end_result != result)
        {
            // When the troops have decided an end, it must match the given result; a Success
            // result with troops reporting Failure returns false. A Running end_result skips this
            // check.
            return false;
        }
        //  戦闘後ユニットがいれば戦闘終了としない（防衛枠）
        if (result == BehaviorReturnCode.Success && troops_[1].notAllDead())
        {
            // A Success result is also rejected while anyone in troop 1 is still alive.
            return false;
        }

        //  リプレイが終わっていなければ戦闘終了としない
        if (report != null && tick_cnt_ < report.last_tick)
        {
            // While a replay report is loaded, nothing counts as ended before its last tick.
            return false;
        }
        // With result Running and every troop Running, no check above fires, so true is returned
        // once any replay has reached its last tick.
        return true;
    }

    //  ユーザーのアクションが等しいかを見る
    public static bool CompareActionEqual(Battle.Report.Action a1, Battle.Report.Action a2)
    {
        // Only op and its payload are compared; tick, side and actor_index are ignored.
        if (a1.op != a2.op) {
            return false;
        }
        switch (a1.op) {
        case (uint)Battle.Report.Action.ActionManual.AutoMove:
        case (uint)Battle.Report.Action.ActionManual.AutoFinisher:
            return a1.enable_flag == a2.enable_flag;
        case (uint)Battle.Report.Action.ActionManual.BackUp:
            // Backups are equal when both grid coordinates match.
            return a1.backup_pos.x == a2.backup_pos.x && a1.backup_pos.y == a2.backup_pos.y;
        case (uint)Battle.Report.Action.ActionAI.Finisher:
        case (uint)Battle.Report.Action.ActionManual.Finisher:
            return a1.finisher_index == a2.finisher_index;
        case (uint)Battle.Report.Action.ActionAI.Move:
        case (uint)Battle.Report.Action.ActionManual.Move:
            // Moves are equal only with the same number of steps and the same coordinates at each
            // position.
            if(a1.steps.Count != a2.steps.Count) {
                return false;
            }
            for(int i=0; i<a1.steps.Count; ++i) {
                if(a1.steps[i].x != a2.steps[i].x || a1.steps[i].y != a2.steps[i].y) {
                    return false;
                }
            }
            return true;
        }
        // Two actions whose shared op is not listed above always compare unequal.
        return false;
    }

    public int PlayerDeadNum
    {
        get {
            return troops_[side2index(BattleSide.Player)].DeadCount();
        }
    }
    public int PlayerFinisherCastTimes
    {
        get {
            return player_finisher_times;
        }
        set {
            player_finisher_times = value;
        }
    }
    public Buff createBuff(BattleActor actor, uint id) {
        // Both the buff id and its speciality id must be known, otherwise null is returned and no
        // Buff is constructed.
        if (!buff_map.ContainsKey(id)) {
            return null;
        }
        if (!speciality_map.ContainsKey(buff_map[id].idspeciality)) {
            return null;
        }
		return new Buff (actor, buff_map [id]);
    }

    public void RandomSeed(int seed) {
        // Replaces the generator so the same seed gives the same sequence, unless an external
        // function is set, in which case Random never uses this generator.
        rand_gen = new RanrotB(seed);
    }

    private int RandomInRange(int min, int max) {
        if (rand_gen == null) {
            // Without a prior RandomSeed the generator is seeded from the frame count, so such
            // runs do not repeat.
            rand_gen = new RanrotB(Time.frameCount);
        }
        // The absolute value means results always count upward from min: min 5 and max 2 give
        // range 3 and results from 5 to 7, not 2 to 5.
        int range = System.Math.Abs(max - min);
        int val = Util.Round((float)(range * rand_gen.NextDouble()));
        // Rounding can reach range itself, which would fall outside the half-open interval; it is
        // pulled back to range - 1. When min equals max, range is 0 and the result is min.
        if (range > 0 && val >= range) {
            val = range - 1;
        }
        return min + val;
    }

    public void SetExternRandomFunc(RandomRangeFunc f) {
        // A non-null function takes over every Random call, and passing null returns to the
        // internal generator.
        extern_rand_func = f;
    }

    public int Random(int min, int max) {
        if (extern_rand_func != null) {
            return extern_rand_func(min, max);
        }
        return RandomInRange(min, max);
    }

    public SkillContext createSkillContext(BattleSide actor_side, uint idskill, _skill.TYPE t) {
        // Neutral actors get no skill context.
        if (actor_side == BattleSide.Neutral) {
            return null;
        }
        return createSkillContext(actor_side, getSkillData(idskill), t);
    }

    public SkillContext createSkillContext(BattleSide actor_side, SkillData data, _skill.TYPE t) {
        if (data == null) {
            return null;
        }
		// When ai_search_range equals 3, the data of ai_search_skill is loaded and handed to the
		// context; otherwise null is passed.
		SkillData oh_my = null;
		if(data.skill.ai_search_range == 3) {
			oh_my = getSkillData(data.skill.ai_search_skill);
		}
		SkillContext ret = new SkillContext(this, actor_side, data, t, oh_my);
		// Spread and addon entries naming the skill itself are skipped. Every other entry is built
		// recursively through createSubContext, linked back to this context and dropped if it
		// cannot be built.
		for (int i = 0; i < data.skill.skill_spread.Count; ++i) {
			if (data.skill.skill_spread[i].idskill != data.skill.id) {
				SkillContext.SubContext sub_ctx = createSubContext (actor_side, data.skill.skill_spread [i], t);
				if (sub_ctx != null) {
					sub_ctx.context.parent_ctx = ret;
					ret.spread.Add (sub_ctx);
				}
			}
		}
		for (int i = 0; i < data.skill.skill_addon.Count; ++i) {
			if (data.skill.skill_addon[i].idskill != data.skill.id) {
				SkillContext.SubContext sub_ctx = createSubContext (actor_side, data.skill.skill_addon [i], t);
				if (sub_ctx != null) {
					sub_ctx.context.parent_ctx = ret;
					ret.addon.Add (sub_ctx);
				}
			}
		}
		// The follow skill is built through the id overload, which returns null for a Neutral
		// side; a non-null follow is marked as a sub context and linked to this one.
		ret.follow = createSkillContext (actor_side, data.skill.idskill_follow, t);
		if (ret.follow != null) {
			ret.follow.is_sub = true;
			ret.follow.parent_ctx = ret;
		}

		// Display grid offsets are computed for every type except the value 3.
		if(t != (_skill.TYPE)3) {
			ret.MakeDisplayGridOffset();
		}
		return ret;
    }
    /// <summary>
    /// Returns null when the sub skill's data or its context cannot be built; otherwise its delay,
    /// repeat count and targeting flags are copied from the SubSkill entry.
    /// </summary>
    public SkillContext.SubContext createSubContext(BattleSide actor_side, Skill.SubSkill skill, _skill.TYPE type) {
        SkillData sub = getSkillData(skill.idskill);
        if (sub == null) {
            return null;
        }
        SkillContext context = createSkillContext(actor_side, sub, type);
        if(context == null) {
            return null;
        }
        return createSubContext(skill.hit_delay, context, skill.repeat_times, skill.diff_target, skill.show_range, skill.keep_hit_target);
    }
    public SkillContext.SubContext createSubContext(int delay, SkillContext skill_ctx, int rep, bool dif, bool show_r, bool keep_hit) {
        // The context is marked as a sub context here, so every spread and addon context ends up
        // flagged.
        skill_ctx.is_sub = true;
        return new SkillContext.SubContext(delay, skill_ctx, rep, dif, show_r, keep_hit);
    }

    public SkillHandler makeSkillHandler(BattleActor actor, SimpleSkillHandler.OriginPoint origin, int start_delay, SkillContext skill_ctx, int length_limit, SkillContext.SelectTargetResult select_result) {
        // The full handler also receives the skill effect looked up by skill id; the sub handler
        // below takes a stat snapshot instead and no effect.
        return new SkillHandler(actor, origin, start_delay, skill_ctx, getSkillEffect(skill_ctx.skill.id), length_limit, select_result);
    }
    public SimpleSkillHandler makeSubSkillHandler(BattleActor actor, SimpleSkillHandler.OriginPoint origin, int start_delay, BattleActor.StatSnapshot stat, SkillContext skill_ctx, SkillContext.SelectTargetResult select_result) {
		return new SimpleSkillHandler(actor, origin, start_delay, stat, skill_ctx, select_result);
    }

    /// <summary>
    /// Maps a condition type code to its class and returns null for unknown codes. Codes 57, 58 and
    /// 59 share TeamHasIdAmount and differ only in the value selected from each unit.
    /// </summary>
    SpecCondition createSpecCondition(uint type, List<string> param) {
        SpecCondition ret = null;
        switch (type) {
			case 3: ret = new EveryAttackCount(param); break;
			case 5: ret = new EverySeconds(param); break;
			case 9: ret = new TargetFunction(param); break;
			case 10: ret = new TargetProfession(param); break;
			case 11: ret = new TargetProfessionCategory(param); break;
			case 12: ret = new TargetFaction(param); break;
			case 13: ret = new WaveTriggerLimit(param); break;
			case 14: ret = new BattleTriggerLimit(param); break;
			case 1: ret = new SkillType(param); break;
			case 15: ret = new SkillHitType(param); break;
			case 16: ret = new SkillElementType(param); break;
			case 17: ret = new SelfFunction(param); break;
			case 18: ret = new SelfProfession(param); break;
			case 19: ret = new SelfProfessionCategory(param); break;
			case 20: ret = new SelfFaction(param); break;
			case 21: ret = new BossWave(param); break;
			case 22: ret = new HpRange(param); break;
			case 23: ret = new HpEnterRange(param); break;
			case 26: ret = new NamedDeadCondition(param); break;
			case 27: ret = new TargetUnitType(param); break;
			case 28: ret = new TargetHpRange(param); break;
			case 29: ret = new TargetHpEnterRange(param); break;
			case 30: ret = new TargetHasBuff(param); break;
			case 31: ret = new TargetHasBuffEffect(param); break;
			case 32: ret = new TargetHasBuffStatus(param); break;
			case 33: ret = new TargetIsSameSide(param); break;
			case 34: ret = new FieldType(param); break;
			case 35: ret = new WeatherType(param); break;
			case 36: ret = new RandomPercent(param); break;
			case 37: ret = new TargetIsSelf(param); break;
			case 38: ret = new SelfHasBuff(param); break;
			case 39: ret = new SelfHasBuffEffect(param); break;
			case 40: ret = new SelfHasBuffStatus(param); break;
			case 41: ret = new TargetRoughDirection(param); break;
			case 42: ret = new SelfInTargetRoughDirection(param); break;
			case 43: ret = new EnergyRange(param); break;
			case 44: ret = new EnergyEnterRange(param); break;
			case 45: ret = new TargetEnergyRange(param); break;
			case 46: ret = new TargetEnergyEnterRange(param); break;
			case 47: ret = new TeamHasName(param); break;
			case 48: ret = new TargetName(param); break;
			case 49: ret = new SelfName(param); break;
			case 50: ret = new SkillDistanceType(param); break;
			case 51: ret = new SkillTargetAmountType(param); break;
			case 52: ret = new SkillCriticalHit(param); break;
			case 53: ret = new CurrentBuff(param); break;
			case 54: ret = new CurrentBuffEffect(param); break;
			case 55: ret = new CurrentBuffStatus(param); break;
			case 56: ret = new IsDotHot(param); break;
			case 58: ret = new TeamHasIdAmount(param, a => a.function); break;
			case 57: ret = new TeamHasIdAmount(param, a => a.profession); break;
			// The category comes from the profession template and is 0 when that template is not
			// found.
			case 59: ret = new TeamHasIdAmount(param, a => { _profession data = Global.getTemplate("profession", a.profession) as _profession; return data == null ? 0u : (uint)data.category; }); break;
			case 60: ret = new UnitNumInDiamond(param); break;
			case 61: ret = new BuffDispell(param); break;
			case 62: ret = new WaveTriggerLimitNoExpire(param); break;
			case 63: ret = new BattleTriggerLimitNoExpire(param); break;
			case 64: ret = new BattleTime(param); break;
			case 65: ret = new DuelRank(param); break;
		}
        // type and mgr are assigned only after the constructor returns, so they are not yet set
        // while it runs.
        if (ret != null) {
            ret.type = type;
            ret.mgr = this;
        }
        return ret;
    }

    /// <summary>
    /// Returns null for unknown codes, and the code is passed into each constructor.
    /// </summary>
    static BuffDuration createDuration(uint type, List<int> param) {
        switch (type) {
			case 1: return new AfterMicroSeconds(type, param);
			case 2: return new AfterAttackCount(type, param);
			case 5: return new AfterAttackedCount(type, param);
			case 6: return new AfterTick(type, param);
        }
        return null;
    }

    /// <summary>
    /// Many codes share one class and receive the code as type, which is the only thing telling
    /// those instances apart; unknown codes return null.
    /// </summary>
    static SpecialityEffect createSpecEffect(BattleActor actor, uint type, uint active_time, uint rtype, float rparam, List<string> param, uint groupid, uint level, Speciality spec) {
        switch (type) {
			case 1: return new ModifyHPChange(actor, type, active_time, rtype, rparam, param, groupid, level, spec);  
			case 2: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 3: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 4: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 5: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 6: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 7: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 8: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 9: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 10: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 11: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 12: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 13: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 14: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 15: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 16: return new ModifyAttackRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 17: return new ModifyHpRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 18: return new ModifyHpRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 19: return new ModifyHpRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 20: return new ModifyHpRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 21: return new Reinforcement(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 22: return new CastSkill(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 23: return new ChangeSkill(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 32: return new CastBuff(actor, type, active_time, rtype, rparam, param, groupid, level, spec);		
			case 24: return new ChangeSkillElementType(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 25: return new HpShield(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 26: return new Daze(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 27: return new CanNotHeal(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 33: return new Vampire(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 34: return new AddEnergy(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 35: return new ImmuneBuff(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 37: return new DebuffSealSkill(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 38: return new DebuffCurse(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 39: return new DebuffCharm(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 40: return new DebuffTaunt(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 41: return new SimpleSkill(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 42: return new ChangeFollowSkill(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 43: return new HPBasedSkill(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 44: return new ReflectDamage(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 45: return new DropConjuration(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 46: return new NoKnockback(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 47: return new BlockArrow(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 48: return new SpreadSkill(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 50: return new ModifyTargetAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 52: return new ModifyTargetAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 54: return new ModifyTargetAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 56: return new ModifyTargetAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 58: return new ModifyTargetAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 68: return new ModifyBuffDuration(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 69: return new ModifyFinalAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 70: return new ModifyFinalAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 71: return new ModifyFinalAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 72: return new ModifyFinalAttackRelatedParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 73: return new LimitDamage(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 74: return new ModifyDefenseRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 75: return new ModifyDefenseRelateParamMod(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
			case 76: return new Retreat(actor, type, active_time, rtype, rparam, param, groupid, level, spec);
		}
        return null;
    }
}
