/*
 * Keeps a path of grid tiles drawn as a chain of line segments on the battle field, and colours
 * the chain by how far the walker can get along it. AddGrid grows or trims path_grid_list from the
 * confirmed tile using field_.FindPath. Each tile push or pop is matched by a LineManager segment
 * push or pop, so segment i joins tiles i and i+1. UpdateStartGrid re-roots the path when the
 * actor moves, and the two CheckWalkable overloads find where the path becomes blocked, recolour
 * segments and place walkable_arrow. The field (SetField or SetBattleManger) and SetFieldControl
 * must be set before tiles are added, because path finding and world positions depend on them.
 */
using UnityEngine;


public class PathLineControl : MonoBehaviour
{
    /// <summary>
    /// Sentinel for "no blocked tile found". Passed to setup_arrow_pos as OCCUPIED_MAX + 1, it is
    /// clamped to the list size, so the arrow lands on the last tile.
    /// </summary>
    public const int OCCUPIED_MAX = 99999;

    public UnityEngine.Color can_walk_color = UnityEngine.Color.white;
    public UnityEngine.Color no_walk_color = UnityEngine.Color.white;

    /// <summary>
    /// Optional marker placed on the last reachable tile. When it is null, every arrow step is
    /// skipped.
    /// </summary>
    public  GameObject      walkable_arrow = null;

    public float            line_width = 1f;
    public LeanList<BattleField.Tile>   path_grid_list = new LeanList<BattleField.Tile>();

    /// <summary>
    /// Index of the tile that AddGrid extends from. Tiles after it are replaced whenever a new path
    /// from it is found.
    /// </summary>
    private int             confirmed_grid_index = 0;

    public float            select_new_grid_time = 0.15f;
    /// <summary>
    /// Time of the last AddGrid extension, read by prune_back's dwell check against
    /// select_new_grid_time.
    /// </summary>
    private float           touch_new_grid_time = 0f;
    private     LineManager line_mgr_;
    private BattleManager   battle_mgr_;
    private BattleFieldControl field_control_ = null;
    private BattleField      field_ = null;

    /// <summary>
    /// First blocked index from the last CheckWalkable run. It lets repeated checks skip the arrow
    /// update, and ReachableEndPos reads it as a tile index.
    /// </summary>
    private int             last_first_occupied_grid = OCCUPIED_MAX;


    // Use this for initialization
    void Awake()
    {
        line_mgr_ = GetComponent<LineManager>();
    }

    void Start()
    {
    }

    /// <summary>
    /// Reads and writes the LineManager renderer's enabled flag. Both CheckWalkable overloads
    /// return early while it is false.
    /// </summary>
    public bool drawline_enabled
    {
        get {
            return line_mgr_.GetComponent<Renderer>().enabled;
        }
        set {
            line_mgr_.GetComponent<Renderer>().enabled = value;
            if (value == true) {
                // Re-places the arrow from the last stored result, because CheckWalkable does not
                // move it while drawing is off.
                setup_arrow_pos(last_first_occupied_grid + 1);
            } else {
                if (walkable_arrow != null) walkable_arrow.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Puts the arrow on tile min(occupied_index, Count) - 1. Example: with 5 tiles and tile 3
    /// blocked, CheckWalkable stores 2 and passes 3, so the arrow sits on tile 2, the last free
    /// one. If tile 1 is blocked, 1 is passed and the arrow hides. If nothing is blocked, the value
    /// is clamped to 5, giving tile 4.
    /// </summary>
    private void setup_arrow_pos(int occupied_index)
    {
        if (walkable_arrow != null) {
            if (occupied_index > 1 && path_grid_list.Count > 1) {
                walkable_arrow.SetActive(true);
                int char_index = (occupied_index < path_grid_list.Count) ? occupied_index : path_grid_list.Count;
                char_index = char_index - 1;
                walkable_arrow.transform.position = field_control_.XYToWorldPos(BattleField.displayXY(path_grid_list[char_index].pos));
            }
            else {
                walkable_arrow.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Also takes the field from the manager, so SetField is not needed after this.
    /// CheckWalkable(BattleActor) needs battle_mgr_ to be set.
    /// </summary>
    public void SetBattleManger(BattleManager mgr)
    {
        battle_mgr_ = mgr;
        if (battle_mgr_ != null) {
            field_ = battle_mgr_.Field;
        }
    }

    public void SetField(BattleField f)
    {
        field_ = f;
    }

    public void SetFieldControl(BattleFieldControl ctrl)
    {
        field_control_ = ctrl;
    }

    public bool hasActiveLine
    {
        get { return path_grid_list.Count > 0 && drawline_enabled; }
    }

    public void ConfirmGrid()
    {
        // Makes the current last tile the base for later extensions. An empty list gives 0.
        confirmed_grid_index = ((path_grid_list.Count > 0) ? path_grid_list.Count - 1 : 0);
    }

    /// <summary>
    /// Example: with path A B C, confirmed at 0, touching E asks FindPath for A→E. On success C and
    /// B are dropped and the new tiles are appended. Touching a tile already on the path is handled
    /// by prune_back alone.
    /// </summary>
    public void AddGrid(Vector2i grid)
    {
        if (prune_back(grid))
            return;

        // An empty path starts fresh at the touched tile with no segments.
        if (path_grid_list.Count == 0) {
            line_mgr_.Clear();
            path_grid_list.Add(new BattleField.Tile(grid.x, grid.y, 0f));
            confirmed_grid_index = 0;
        }
        else {
            Vector2i head_grid = new Vector2i(path_grid_list[confirmed_grid_index].pos);
            LeanList<BattleField.Tile>  adds = field_.FindPath(head_grid, grid);
            if (adds.Count > 0) {
                // Trimming happens only after a path is found, so a failed search leaves the drawn
                // tail unchanged.
                prune_after(confirmed_grid_index);
                // Starts at 1, so adds[0] is never appended.
                for (int i=1; i<adds.Count; ++i) {
                    Vector2i pos = new Vector2i(adds[i].pos);
                    // A tile that is already on the path cuts the path back to it instead of
                    // adding a duplicate, and the loop goes on from there.
                    if (prune_back(pos))
                        continue;
                    path_grid_list.Add(adds[i]);
                    add_segment();
                }
            }

            touch_new_grid_time = Time.unscaledTime;
        }
    }

    /// <summary>
    /// Returns true whenever grid is already on the path, which stops AddGrid from extending. An
    /// inner tile drops everything after it and becomes confirmed, so A B C D touched at B leaves A
    /// B with index 1. The last tile only becomes confirmed after the dwell time has passed.
    /// </summary>
    bool prune_back(Vector2i grid)
    {
        for (int i=0; i<path_grid_list.Count; ++i) {
            Vector2i   pos = new Vector2i(path_grid_list[i].pos);
            if (grid == pos) {
                if (i != path_grid_list.Count - 1) {
                    prune_after(i);
                    confirmed_grid_index = i;
                }
                else {
                    // 在末端停留超过 select_new_grid_time 后，才把它确认为新的起点
                    if (Time.unscaledTime > touch_new_grid_time + select_new_grid_time) {
                        confirmed_grid_index = i;
                    }
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Drops the tiles before grid's position through prune_before. Returns false if grid is not on
    /// the path.
    /// </summary>
    bool prune_front(Vector2i grid)
    {
        for (int i=0; i<path_grid_list.Count; ++i) {
            Vector2i   pos = new Vector2i(path_grid_list[i].pos);
            if (grid == pos) {
                prune_before(i);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Keeps tiles 0..index and pops one segment per tile removed. Example: 5 tiles with index 2
    /// pops 2 of each.
    /// </summary>
    void prune_after(int index)
    {
        while (path_grid_list.Count > index+1) {
            path_grid_list.Pop();
            line_mgr_.Pop();
        }
    }

    /// <summary>
    /// Removes at most index tiles from the front but always leaves the last tile. Each removal
    /// also drops the front segment and shifts confirmed_grid_index down, clamped at 0.
    /// </summary>
    void prune_before(int index)
    {
        for (int i=0, i_size = path_grid_list.Count-1; i<index && i<i_size; ++i) {
            path_grid_list.RemoveAt(0);
            line_mgr_.PopFront();
            confirmed_grid_index = confirmed_grid_index - 1;
            if (confirmed_grid_index < 0) confirmed_grid_index = 0;
        }
    }

    /// <summary>
    /// Needs a non-empty path, because tile 0 is read first. If no route from actor_pos to the old
    /// head exists, the whole path and line are reset.
    /// </summary>
    public void UpdateStartGrid(Vector2i actor_pos)
    {
        Vector2i   head_pos = new Vector2i(path_grid_list[0].pos);
        if (actor_pos == head_pos) {
            return;
        }

        LeanList<BattleField.Tile> tiles = field_.FindPath(actor_pos, head_pos);
        if (tiles.Count == 0) {
            path_grid_list.Clear();
            line_mgr_.Clear();
            confirmed_grid_index = 0;
            last_first_occupied_grid = PathLineControl.OCCUPIED_MAX;
        }
        else {
            // The last route tile replaces the old head, and the old head's outgoing segment is
            // removed so it can be rebuilt.
            path_grid_list[0] = tiles[tiles.Count - 1];
            line_mgr_.PopFront();

            int add_count = 0;
            // Walks the route without its last tile. Each new tile is inserted at the front in
            // route order and pushes confirmed_grid_index back by one.
            for (int i = 0, j = tiles.Count-1; i<j; ++i) {
                if (prune_front(new Vector2i(tiles[i].pos))) {
                    // prune_front removed everything before the match, including tiles inserted
                    // earlier, so later inserts restart at position 0.
                    add_count = 0;
                }
                else {
                    path_grid_list.Insert(add_count++, tiles[i]);
                    confirmed_grid_index++;
                }
            }

            // Rebuilds add_count + 1 segments: one between each pair of inserted tiles, plus one
            // from the last inserted tile through the head to the next tile.
            for (int i = 0, i_size = add_count+1; i<i_size; ++i) {
                insert_segment(i);
            }
        }
    }

    /// <summary>
    /// Joins the last two tiles. Each grid position goes to a display position, then to world space
    /// through field_control_, then into LineManager space. With fewer than 2 tiles nothing is
    /// added.
    /// </summary>
    void add_segment()
    {
        if (path_grid_list.Count > 1) {
            Vector3 pos0 = field_control_.XYToWorldPos(BattleField.displayXY(path_grid_list[path_grid_list.Count - 2].pos));
            Vector3 pos1 = field_control_.XYToWorldPos(BattleField.displayXY(path_grid_list[path_grid_list.Count - 1].pos));

            LineSegment line = line_mgr_.CreateSegment();
            line.SetPoints(line_mgr_.TransformPoint(pos0), line_mgr_.TransformPoint(pos1));
            line.SetWidth(line_width, line_width);
            line_mgr_.AddSegment(line);
        }
    }

    /// <summary>
    /// Builds the segment between tiles index and index + 1 and places it at segment slot index.
    /// For the last tile it does nothing.
    /// </summary>
    void insert_segment(int index)
    {
        if (index < path_grid_list.Count - 1) {
            Vector3 pos0 = field_control_.XYToWorldPos(BattleField.displayXY(path_grid_list[index].pos));
            Vector3 pos1 = field_control_.XYToWorldPos(BattleField.displayXY(path_grid_list[index + 1].pos));

            LineSegment line = line_mgr_.CreateSegment();
            // These points are passed through TransformPoint, like add_segment.
            line.SetPoints(line_mgr_.TransformPoint(pos0), line_mgr_.TransformPoint(pos1));
            line.SetWidth(line_width, line_width);

            line_mgr_.InsertSegment(index, line);
        }
    }

    /// <summary>
    /// Empties both the tiles and the segments and resets the stored blocked index. The next
    /// AddGrid then starts a new path.
    /// </summary>
    public void Clear()
    {
        path_grid_list.Clear();
        last_first_occupied_grid = PathLineControl.OCCUPIED_MAX;
        line_mgr_.Clear();
    }


    /// <summary>
    /// Finds the segment leading into the first blocked tile. Example with tiles 0 to 4: if tile 2
    /// is friendly and tiles 3 and 4 are free, the free tile clears the mark and the whole path
    /// stays walkable. If tile 2 is friendly and tile 3 is an enemy, the index stays 1 even though
    /// tile 4 is free.
    /// </summary>
    public void CheckWalkable(BattleActor actor)
    {
        if (!drawline_enabled) {
            return;
        }

        if (path_grid_list.Count < 2) {
            return;
        }

        int first_occupied_grid = PathLineControl.OCCUPIED_MAX;
        bool encounter_enemy = false;

        for (int i=0; i<path_grid_list.Count-1; ++i) {
            Vector2i grid = new Vector2i(path_grid_list[i+1].pos);
            // Actors on the Neutral side block the path the same way enemies do.
            bool has_enermy = battle_mgr_.hasActor(BattleManager.BattleSide.Enemy, grid) || battle_mgr_.hasActor(BattleManager.BattleSide.Neutral, grid);
            bool has_friendly = battle_mgr_.hasFriendly(actor, grid);
            if (has_enermy || has_friendly) {
                // 第一个不可达的位置
                if (first_occupied_grid == PathLineControl.OCCUPIED_MAX) {
                    first_occupied_grid = i;
                }
                // 碰到敌人了
                if (has_enermy) {
                    encounter_enemy = true;
                }
            }
            else {
                // Before any enemy is met, a free tile after friendly tiles clears the mark, so
                // friendlies only count if they stand at the end of the path.
                if (encounter_enemy == false) {
                    first_occupied_grid = PathLineControl.OCCUPIED_MAX;
                }
            }
        }

        // The line is marked dirty and the arrow moved only when the result changes.
        if (last_first_occupied_grid != first_occupied_grid) {
            line_mgr_.SetDirty();
            setup_arrow_pos(first_occupied_grid + 1);
        }

        for (int i=0; i<line_mgr_.segments.Count; ++i) {
            // Segment i leads into tile i + 1, so segments before the first blocked one get
            // can_walk_color.
            UnityEngine.Color   col = ((i < first_occupied_grid) ? can_walk_color : no_walk_color);
            line_mgr_.segments[i].SetColors(col, col);
        }

        last_first_occupied_grid = first_occupied_grid;
    }


    /// <summary>
    /// Every free tile clears the mark, so only an occupied run that reaches the path's end counts.
    /// Example with tiles 0 to 3: occupied {2} returns OCCUPIED_MAX, while occupied {3} returns 2.
    /// Returns -1 while drawing is off or the path has fewer than 2 tiles.
    /// </summary>
    public int    CheckWalkable(LeanList<Vector2i> occupied_grid)
    {
        if (!drawline_enabled) {
            return -1;
        }

        if (path_grid_list.Count < 2) {
            return -1;
        }

        int first_occupied_grid = PathLineControl.OCCUPIED_MAX;

        for (int i=0; i<path_grid_list.Count-1; ++i) {
            Vector2i grid = new Vector2i(path_grid_list[i+1].pos);
            bool occupied = LeanList<Vector2i>.ContainsVector2i(occupied_grid, grid);
            if (occupied) {
                // 第一个不可达的位置
                if (first_occupied_grid == PathLineControl.OCCUPIED_MAX) {
                    first_occupied_grid = i;
                }
            }
            else {
                first_occupied_grid = PathLineControl.OCCUPIED_MAX;
            }
        }

        if (last_first_occupied_grid != first_occupied_grid) {
            line_mgr_.SetDirty();
            setup_arrow_pos(first_occupied_grid + 1);
        }

        for (int i=0; i<line_mgr_.segments.Count; ++i) {
            UnityEngine.Color   col = ((i < first_occupied_grid) ? can_walk_color : no_walk_color);
            line_mgr_.segments[i].SetColors(col, col);
        }

        last_first_occupied_grid = first_occupied_grid;

        return first_occupied_grid;
    }


    public Vector2i ReachableEndPos
    {
        // Tile at the stored index, which is the last free tile before the block. OCCUPIED_MAX
        // clamps to the last tile. The list must not be empty.
        get { return new Vector2i(path_grid_list[(last_first_occupied_grid < path_grid_list.Count ? last_first_occupied_grid : path_grid_list.Count - 1)].pos); }
    }

    public Vector2i NextToReachableEndPos
    {
        // The tile one past the stored index, which is the first blocked tile, clamped to the last
        // tile.
        get { return new Vector2i(path_grid_list[(last_first_occupied_grid + 1 < path_grid_list.Count ? last_first_occupied_grid + 1 : path_grid_list.Count - 1)].pos); }
    }

}
