/*
 * The shared base for anything placed on the battle board, holding its manager, side,
 * board-coordinate position and two behavior trees. MakeDecision runs decision_ and Tick runs
 * execution_. Movement follows a tile path: setPath copies the tiles, path_start aligns them with
 * the current position, and set_next_target_block picks the next tile with distance left to cover.
 * update_movement_parameters then works out the per-tick step, facing and view animation.
 * TickUpdate moves the entity by speed times TickInterval each tick, snapping onto the tile when
 * the distance runs out.
 */
using System;
using BehaviorLibrary;
using UnityEngine;


public class BattleEntity {
    protected BattleManager mgr_;

    protected BattleManager.BattleSide side_;

    private BattleManager.BattleSide origin_side_;

    protected BattleEntityControl control_;

    protected BehaviorLibrary.Behavior decision_;

    protected BehaviorLibrary.Behavior execution_;

    protected int dist_per_second_;

    protected float target_distance_left_;

    private BattleField.FaceDirection face_dir_;

    protected int tick_to_target_grid;

    private Vector2i start_display_pos_ = Vector2i.zero;

    public bool need_reset_start_pos;

    private Vector2 current_pos_ = Vector2.zero;

    protected LeanList<BattleField.Tile> path_blocks_ = new LeanList<BattleField.Tile>();

    protected LeanList<BattleField.Tile> internal_path_blocks_ = new LeanList<BattleField.Tile>();

    protected int current_target_block_index_ = -1;

    protected BattleEntity.MoveMode move_mode_ = BattleEntity.MoveMode.Idle;

    protected Vector2 pos_offset_per_tick_ = Vector2.zero;

    public BattleEntity(BattleManager m, int x, int y, BattleManager.BattleSide s)
    {

        this.mgr_ = m;
        // OriginSide keeps the side given at creation, while Side can be reassigned later.
        this.origin_side_ = (this.side_ = s);
        this.start_display_pos_.x = x;
        this.start_display_pos_.y = y;
        // Positions are stored in board coordinates; the constructor converts from display
        // coordinates and DisplayCurrentPos converts back.
        this.current_pos_ = BattleField.boardXY(new Vector2(x, y));
    }

    public BattleManager Mgr
    {
        get {
            return this.mgr_;
        }
    }

    public BattleManager.BattleSide Side
    {
        get {
            return this.side_;
        }
        set {
            this.side_ = value;
        }
    }

    public BattleManager.BattleSide OriginSide
    {
        get {
            return this.origin_side_;
        }
    }

    public Vector2i StartDisplayPos
    {
        get {
            return this.start_display_pos_;
        }
        set {
            this.start_display_pos_ = value;
        }
    }

    public bool isMoving
    {
        get {
            return this.move_mode_ != BattleEntity.MoveMode.Idle;
        }
    }

    public int MoveSpeed
    {
        get {
            return this.dist_per_second_;
        }
        set {
            if (this.dist_per_second_ != value)
            {
                // Changing the speed re-times the current leg at once by recomputing the tick
                // count and per-tick offset.
                this.dist_per_second_ = value;
                this.update_movement_parameters();
            }
        }
    }

    public BattleEntityControl Ctrl
    {
        get {
            return this.control_;
        }
        set {
            this.control_ = value;
        }
    }


    public Vector2 DisplayCurrentPos
    {
        get {
            return BattleField.displayXY(this.current_pos_);
        }
    }

    public Vector2i DisplayCurrentPosi
    {
        get {
            return BattleField.displayXY(this.CurrentPosi);
        }
    }

    public Vector2 CurrentPos
    {
        get {
            return this.current_pos_;
        }
        set {
            this.current_pos_ = value;
        }
    }

    public Vector2i CurrentPosi
    {
        get {
            return new Vector2i(this.current_pos_);
        }
    }

    public void SetDisplayPos(Vector2i display_pos)
    {
        Vector2i vector2i = BattleField.boardXY(display_pos);
        this.current_pos_.x = vector2i.x;
        this.current_pos_.y = vector2i.y;
    }

    public virtual int HP()
    {
        return 0;
    }

    public virtual int MaxHP()
    {
        return 1;
    }

    public bool canChangePath()
    {
        // A dash or knockback cannot be interrupted, so setPath ignores new paths while one is
        // running.
        return this.move_mode_ != BattleEntity.MoveMode.Dash && this.move_mode_ != BattleEntity.MoveMode.Knockback;
    }

    public virtual void setPath(LeanList<BattleField.Tile> path)
    {
        if (this.canChangePath())
        {
            // The tiles are copied, so the caller may reuse or clear its list afterwards.
            this.path_blocks_.Clear();
            for (int i = 0; i < path.Count; i++)
            {
                this.path_blocks_.Add(path[i]);
            }
            this.path_start();
        }
    }

    public virtual bool timeLimited()
    {
        return true;
    }

    public Vector2i GetFaceDirectionVec()
    {
        return BattleField.face_direction_offset[(int)this.face_dir_];
    }

    public void SetFaceDirection(BattleField.FaceDirection dir)
    {
        this.face_dir_ = dir;
        if (this.Ctrl != null)
        {
            this.Ctrl.SetFaceDirection(this.face_dir_);
        }
    }

    public virtual bool isAlive()
    {
        return false;
    }

    public virtual BehaviorReturnCode Die()
    {
        return BehaviorReturnCode.Success;
    }

    protected bool target_block_reached()
    {
        return this.target_distance_left_ <= 0f;
    }

    protected bool has_unfinished_block()
    {
        return this.path_blocks_.Count > 0;
    }

    protected virtual BehaviorReturnCode path_start()
    {
        // With zero speed the path is cleared and Failure returned, because the path ends up
        // empty.
        if (this.MoveSpeed != 0)
        {
            this.mgr_.Field.FixPathWithCurrentPos(this.CurrentPos, this.path_blocks_);
            // Resetting to -1 lets the increment in set_next_target_block start at tile 0.
            this.current_target_block_index_ = -1;
            this.target_distance_left_ = 0f;
            this.set_next_target_block();
        }
        else
        {
            this.path_stop();
        }
        return (this.path_blocks_.Count > 0) ? BehaviorReturnCode.Success : BehaviorReturnCode.Failure;
    }

    protected virtual BehaviorReturnCode path_stop()
    {
        this.path_blocks_.Clear();
        this.target_distance_left_ = 0f;
        this.tick_to_target_grid = 0;
        this.current_target_block_index_ = -1;
        this.move_mode_ = BattleEntity.MoveMode.Idle;
        return BehaviorReturnCode.Success;
    }

    public virtual BehaviorReturnCode StopMoving()
    {
        if (this.Ctrl != null)
        {
            this.Ctrl.StopMoving();
        }
        return BehaviorReturnCode.Success;
    }

    protected BehaviorReturnCode set_next_target_block()
    {
        // Tiles with zero dist are skipped; e.g. dists [0, 1.0, 0.5] select index 1 with 1.0 left,
        // and a path holding only zero-dist tiles stops movement and returns Failure.
        do
        {
            this.current_target_block_index_++;
            if (this.current_target_block_index_ >= this.path_blocks_.Count)
            {
                break;
            }
        } while (this.path_blocks_[this.current_target_block_index_].dist == 0f);
        if (this.current_target_block_index_ < this.path_blocks_.Count)
        {
            this.target_distance_left_ = this.path_blocks_[this.current_target_block_index_].dist;
            this.update_movement_parameters();
            return BehaviorReturnCode.Success;
        }
        this.path_stop();
        return BehaviorReturnCode.Failure;
    }

    public Vector2 current_target_pos
    {
        get {
            Vector2 result;
            // With no tile selected, the target is the entity's own position.
            if (this.current_target_block_index_ == -1)
            {
                result = this.current_pos_;
            }
            else
            {
                result = this.path_blocks_[this.current_target_block_index_].pos;
            }
            return result;
        }
    }

    public Vector2 current_path_end_pos
    {
        get {
            Vector2 result;
            if (this.path_blocks_.Count > 0)
            {
                result = this.path_blocks_[this.path_blocks_.Count - 1].pos;
            }
            else
            {
                result = this.current_pos_;
            }
            return result;
        }
    }

    protected void update_movement_parameters()
    {
        // This large value is left in place when there is nothing to walk.
        this.tick_to_target_grid = 99999999;
        if (this.target_distance_left_ > 0f)
        {
            if (this.dist_per_second_ == 0)
            {
                this.move_mode_ = BattleEntity.MoveMode.Idle;
                if (this.control_ != null)
                {
                    this.control_.StopMoving();
                }
            }
            else
            {
                if (this.move_mode_ == BattleEntity.MoveMode.Idle)
                {
                    this.move_mode_ = BattleEntity.MoveMode.Walk;
                }
                // Ticks needed for the leg; e.g. 1.5 units at speed 2 with a 100 ms interval is
                // 7.5, rounded up to 8 ticks, each moving a quarter of 1.5/2 in time and 1/8 of
                // the vector, and the view is given 8 × 100 / 1000 = 0.8 s.
                float num = (float)Math.Ceiling((double)(this.target_distance_left_ / (float)this.dist_per_second_ * 1000f / (float)this.mgr_.TickInterval));
                Vector2 vector = this.current_target_pos - this.current_pos_;
                this.pos_offset_per_tick_ = vector / num;
                this.update_tick_to_cross();
                // A knockback keeps the current facing so the entity is pushed backwards.
                if (this.move_mode_ != BattleEntity.MoveMode.Knockback)
                {
                    this.face_dir_ = (BattleField.FaceDirection)BattleField.get_closest_direction_index(BattleManager.side2index(this.side_), byte.MaxValue, vector);
                }
                if (this.control_ != null)
                {
                    this.control_.MoveTo(this.current_target_pos, num * (float)this.mgr_.TickInterval / 1000f, this.need_walk_affect_anim(), this.move_mode_ != BattleEntity.MoveMode.Knockback);
                }
            }
        }
    }

    protected virtual bool need_walk_affect_anim()
    {
        return this.move_mode_ == BattleEntity.MoveMode.Walk;
    }

    protected virtual bool can_reach_target_block()
    {
        return true;
    }

    public virtual void MakeDecision()
    {
        if (this.decision_ != null)
        {
            this.decision_.Behave();
        }
    }

    public virtual void Tick()
    {
        if (this.execution_ != null)
        {
            this.execution_.Behave();
        }
    }

    protected virtual void tick_update()
    {
    }

    public void TickUpdate()
    {
        this.update_movement();
        this.tick_update();
    }

    protected virtual void update_movement()
    {
        if (this.move_mode_ != BattleEntity.MoveMode.Idle && this.target_distance_left_ > 0f)
        {
            // Distance drops by speed × interval / 1000 per tick; on the tick it reaches zero the
            // position snaps to the tile. With the example above, 7 steps of 0.1875 cover 1.3125,
            // and the eighth tick snaps the entity onto the tile.
            this.target_distance_left_ -= (float)this.dist_per_second_ * (float)this.mgr_.TickInterval / 1000f;
            if (this.target_distance_left_ <= 0f)
            {
                this.current_pos_ = this.current_target_pos;
            }
            else
            {
                this.current_pos_ += this.pos_offset_per_tick_;
            }
            this.update_tick_to_cross();
        }
    }

    protected void update_tick_to_cross()
    {
        // Counts the ticks until the position truncated to a tile equals the target tile, capped
        // at the ticks left for the leg.
        Vector2i a = new Vector2i(this.current_target_pos);
        Vector2 vector = this.current_pos_;
        this.tick_to_target_grid = 0;
        int num = (int)Math.Ceiling((double)(this.target_distance_left_ / (float)this.dist_per_second_ * 1000f / (float)this.mgr_.TickInterval));
        while (new Vector2i(vector) != a && this.tick_to_target_grid < num)
        {
            this.tick_to_target_grid++;
            vector += this.pos_offset_per_tick_;
        }
    }

    protected enum MoveMode {
        Walk,
        Dash,
        Knockback,
        Idle
    }
}
