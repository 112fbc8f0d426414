/*
 * Models the battle grid and answers movement queries on it. The board array holds static
 * obstacles (0 walkable, 1 blocked) over a grid that adds margin columns and rows around the
 * playable field. SetWalkable marks the board dirty, and Invalidate copies it into search_board
 * and drops the cached per-cell distance layouts. CanReach, FindDist, FindPath(start, end) and
 * FindOneStep lazily build one Dijkstra layout per cell and read answers from its came_from links,
 * while the FindPath overload with occupied cells runs a fresh A* search and FindExitPoint and
 * SpatialSelectGrid flood-fill outward. init must run before any query, and search_board and
 * open_set are shared scratch state, so one query must finish before the next starts.
 */
using System;

public class BattleField
{
    public enum FaceDirection
    {
        Left = 0,
        LeftUp = 1,
        Up = 2,
        RightUp = 3,
        Right = 4,
        RightDown = 5,
        Down = 6,
        LeftDown = 7,
        TotalNumber = 8,
    }
    /// <summary>
    /// Per side, maps bit position i of a direction mask to a FaceDirection index. Each row lists
    /// all eight indexes once and the two rows mirror each other: side 0 bit 1 means Right (4),
    /// while side 1 bit 1 means Left (0).
    /// </summary>
    static readonly int[,] direction_iterate_offset =
    {
        {0,4,2,6,7,1,5,3},
        {4,0,6,2,3,5,1,7}
    };

    /// <summary>
    /// Translates mask bit d into a FaceDirection index for the given side; side must be 0 or 1 and
    /// d 0 to 7, or the array lookup throws.
    /// </summary>
    public static int get_direction_iterate_index(int side, int d)
    {
        return direction_iterate_offset[side, d];
    }

	/// <summary>
	/// Among the directions enabled in the bitmask, picks the one whose unit offset has the largest
	/// dot product with vec. Example: side 0, mask 0b101 enables bits 0 and 2, i.e. Left (-1,0) and
	/// Up (0,1); for vec (0.6, 0.8) the dots are -0.6 and 0.8, so 2 is returned. With an empty mask
	/// the result is 0 (Left).
	/// </summary>
	public static int get_closest_direction_index(int side, uint direction, UnityEngine.Vector2 vec)
	{
		int dir = 0;
		// Starts below -1, the lowest dot product of a unit vec with a unit offset, so the first
		// enabled direction is always accepted for such a vec; ties keep the earlier bit since the
		// comparison is strict.
		float highest = -2;

		for(int i = 0; i < (int)FaceDirection.TotalNumber; ++i)
		{
            if ((1 << i & (int)direction) != 0)
            {
                int index = direction_iterate_offset[side, i];
                float score = UnityEngine.Vector2.Dot(vec, face_direction_offset_normalized[index]);

                if (score > highest)
                {
                    dir = index;
                    highest = score;
                }
            }
		}
		
		return dir;
	}

    /// <summary>
    /// Returns dir_index itself when that direction's bit is enabled for the side. Otherwise it
    /// falls back to the enabled direction closest in angle to dir_index's offset, e.g. a
    /// disallowed Up prefers LeftUp or RightUp (dot 0.707) over Left or Right (dot 0).
    /// </summary>
    public static int get_closest_direction_index(int side, uint direction, int dir_index)
    {
        for(int i = 0; i < (int)FaceDirection.TotalNumber; ++i)
        {
            if (direction_iterate_offset[side, i] == dir_index &&
                (1 << i & (int)direction) != 0)
                return dir_index;
        }

        return get_closest_direction_index(side, direction, face_direction_offset_normalized[dir_index]);
    }

    /// <summary>
    /// Inverse of get_direction_iterate_index: finds the mask bit whose mapping for this side
    /// equals d. Every row covers 0 to 7, so the fallback 0 is reached only for d outside that
    /// range.
    /// </summary>
    public static int get_face_direction_index(int side, int d)
    {
        for(int i = 0; i < (int)FaceDirection.TotalNumber; ++i)
        {
            if (direction_iterate_offset[side, i] == d)
                return i;
        }

        return 0;
    }

    /// <summary>
    /// Grid step for each FaceDirection value in enum order: x grows to the Right, y grows Up.
    /// </summary>
    public static readonly Vector2i[] face_direction_offset = 
    {
        new Vector2i(-1, 0), 
        new Vector2i(-1, 1), 
        new Vector2i(0, 1), 
        new Vector2i(1,1), 
        new Vector2i(1, 0), 
        new Vector2i(1,-1), 
        new Vector2i(0, -1), 
        new Vector2i(-1, -1)
    };

    // Normalize offsets with root(2)
    public static readonly UnityEngine.Vector2[] face_direction_offset_normalized = 
    {
		face_direction_offset[0].normalized,
		face_direction_offset[1].normalized,
		face_direction_offset[2].normalized,
		face_direction_offset[3].normalized,
		face_direction_offset[4].normalized,
		face_direction_offset[5].normalized,
		face_direction_offset[6].normalized,
		face_direction_offset[7].normalized,
    };

    // fail to transform (-1,-1) (1,-1) (-1,1) (1,1) as zero rotation means no transform
    static readonly Vector2i[,] direction_transform_vec = 
    { 
        { new Vector2i(1, 0)  , new Vector2i( 0, 1) }, 
        { new Vector2i(0, 0)  , new Vector2i( 0, 0) }, 
        { new Vector2i(0, 1)  , new Vector2i(-1, 0) }, 
        { new Vector2i(0, 0)  , new Vector2i( 0, 0) }, 
        { new Vector2i(-1, 0) , new Vector2i( 0,-1) }, 
        { new Vector2i(0, 0)  , new Vector2i( 0, 0) }, 
        { new Vector2i(0,-1)  , new Vector2i( 1, 0) }, 
        { new Vector2i(0, 0)  , new Vector2i( 0, 0) }, 
    };

    /// <summary>
    /// Rotates an offset written for a unit facing Left into the frame of facing dir, as two row
    /// dot products with direction_transform_vec. Example: dir 4 (Right) negates both axes, so
    /// (-1,0), one step ahead when facing Left, becomes (1,0); dir 2 (Up) gives (offset.y,
    /// -offset.x), mapping (-1,0) to (0,1). Diagonal (odd) facings return false and leave output
    /// untouched; dir must be below 8.
    /// </summary>
    public static bool TryGetDirectionTransformedOffset(int dir, Vector2i offset, ref Vector2i output)
    {
        if ((dir & 1) == 1) // odd index means no transformation
            return false;

        output = new Vector2i(
            Vector2i.Dot(direction_transform_vec[dir, 0], offset),
            Vector2i.Dot(direction_transform_vec[dir, 1], offset));
        return true;
    }

    /// <summary>
    /// Board index of the first playable column and row; smaller board coordinates are margin
    /// cells, see boardXY and displayXY.
    /// </summary>
    public const int startRow = 1;
    public const int startCol = 3;

    /// <summary>
    /// Cost units for one grid step; every path distance, heuristic and ResultGrid.Infinity
    /// comparison in this class uses these units.
    /// </summary>
    public static int dist_per_grid = 1250;

    /// <summary>
    /// Converts field-relative (display) coordinates to board indexes by adding the margins:
    /// display (0,0) is board (3,1). displayXY below does the reverse.
    /// </summary>
    public static UnityEngine.Vector2 boardXY(UnityEngine.Vector2 pos)
    {
        return new UnityEngine.Vector2(pos.x + BattleField.startCol, pos.y + BattleField.startRow);
    }

    public static Vector2i boardXY(Vector2i pos)
    {
        return new Vector2i(pos.x + BattleField.startCol, pos.y + BattleField.startRow);
    }

    public static UnityEngine.Vector2 displayXY(UnityEngine.Vector2 pos)
    {
        return new UnityEngine.Vector2(pos.x - BattleField.startCol, pos.y - BattleField.startRow);
    }

    public static Vector2i displayXY(Vector2i pos)
    {
        return new Vector2i(pos.x - BattleField.startCol, pos.y - BattleField.startRow);
    }

    /// <summary>
    /// One path waypoint: a cell position plus dist, the cost of the step that reaches pos from the
    /// previous waypoint or start, as filled in by the path builders below.
    /// </summary>
    public struct Tile
    {
        public UnityEngine.Vector2 pos;
        public float dist;

        public Tile(float _x, float _y) 
        {
            pos.x = _x;
            pos.y = _y;
            dist = 0;
        }

        public Tile(float _x, float _y, float _t)
        {
            pos.x = _x;
            pos.y = _y;
            dist = _t;
        }

        public Tile(UnityEngine.Vector2 _p, float _t)
        {
            pos = _p;
            dist = _t;
        }
    }

    /// <summary>
    /// Set by SetWalkable; while true, search_board and the cached layouts can disagree with board
    /// until Invalidate runs.
    /// </summary>
    public bool dirty;
    /// <summary>
    /// Static obstacles indexed [x, y] over the whole board including margins: 0 is walkable, 1 is
    /// blocked.
    /// </summary>
    public int[,] board;
    /// <summary>
    /// Scratch copy of board used by the searches, plus per-search flags; rebuilt by copy_board,
    /// copy_board_with_occupied and reset_search_board.
    /// </summary>
    SearchGrid[,] search_board;
    /// <summary>
    /// Cached Dijkstra results keyed by source cell, built on demand by check_layout and emptied by
    /// invalidateLayout.
    /// </summary>
    DistLayout[,] premake_layout;
	// A* Result searching
	ResultGrid[,] a_star_result_grid;

    /// <summary>
    /// Neighbor steps in a fixed order: entries 0 to 3 are the diagonals and 4 to 7 the
    /// orthogonals, which the i &lt; 4 checks below rely on.
    /// </summary>
    static readonly int[] x_offset = new int[] { -1, -1, 1, 1, 0, 0, -1, 1};
    static readonly int[] y_offset = new int[] { -1, 1, -1, 1, -1, 1, 0, 0};
    static readonly Vector2i[] corner_offset = new Vector2i[]{
        new Vector2i(-1,1),
        new Vector2i(1,1),
        new Vector2i(1,-1),
        new Vector2i(-1,-1)
    };
    static readonly Vector2i[] side_offset = new Vector2i[]{
        new Vector2i(1,0),
        new Vector2i(0,-1),
        new Vector2i(-1,0),
        new Vector2i(0,1)
    };

    /// <summary>
    /// Playable field size in cells; init overwrites both from the battle data.
    /// </summary>
    public int realWidth = 8;
    public int realHeight = 4;
    /// <summary>
    /// Width adds startCol margin columns on the left and three more on the right, e.g. 8 wide
    /// gives 14 columns with the field in 3 to 10; height adds one row below and one above.
    /// </summary>
    public int totalWidth { get { return realWidth + 6; } }
    public int totalHeight { get { return realHeight + 2; } }
    
    /// <summary>
    /// Pushes pending SetWalkable edits into search_board and discards every cached layout, because
    /// their distances were computed on the old obstacles.
    /// </summary>
    public void Invalidate()
    {
        if (dirty)
        {
            this.copy_board();
            this.invalidateLayout();
            dirty = false;
        }
    }
    
    /// <summary>
    /// Edits only board: searches through cached layouts see the change only after Invalidate,
    /// while FindPath with init_board, FindExitPoint and SpatialSelectGrid read board directly.
    /// </summary>
    public void SetWalkable(int x, int y, bool can_walk)
    {
        board[x, y] = can_walk ? 0 : 1;
        dirty = true;
    }

    // ! This function does not apply to non-static obstacles
    public bool isWalkable(int x, int y)
    {
        return board[x, y] == 0;
    }

    /// <summary>
    /// True only for cells of the playable field itself, excluding all margins.
    /// </summary>
    public bool insideField(Vector2i pos)
    {
        return pos.x >= startCol && pos.x < startCol + realWidth && pos.y >= startRow && pos.y < startRow + realHeight;
    }

    /// <summary>
    /// Like insideField but also admits the left margin columns 0 to startCol-1.
    /// </summary>
    public bool insideFieldAndEnemyEnd(Vector2i pos)
    {
        return pos.x >= 0 && pos.x < startCol + realWidth && pos.y >= startRow && pos.y < startRow + realHeight;
    }

    /// <summary>
    /// Like insideField but also admits the single margin column just right of the field.
    /// </summary>
    public bool insideFieldAndOtherEnd(Vector2i pos)
    {
        return pos.x >= startCol && pos.x < startCol + realWidth + 1 && pos.y >= startRow && pos.y < startRow + realHeight;
    }
    
    /// <summary>
    /// Cells a player-controlled unit may enter: the playable field, minus its first column outside
    /// PvP.
    /// </summary>
    public bool playerReachable(Vector2i pos, bool ispvp)
    {
        return pos.x >= startCol + (ispvp?0:1) && pos.x < startCol + realWidth && pos.y >= startRow && pos.y < startRow + realHeight;
    }
    
    /// <summary>
    /// Both distances are in cost units, e.g. from (0,0) to (2,1) Manhattan gives 3 × 1250 = 3750
    /// and Chebyshev gives 2 × 1250 = 2500.
    /// </summary>
    public static int ManhattanDist(Vector2i start, Vector2i end)
    {
        return (Math.Abs(start.x - end.x) + Math.Abs(start.y - end.y)) * dist_per_grid;
    }
    
    public static int ChebyshevDist(Vector2i start, Vector2i end)
    {
        return Math.Max(Math.Abs(start.x - end.x), Math.Abs(start.y - end.y)) * dist_per_grid;
    }

    /// <summary>
    /// Heuristic that makes buildResultGrid write plain Dijkstra costs into f_score.
    /// </summary>
    public static int ZeroDist(Vector2i start, Vector2i end)
    {
        return 0;
    }
    
    /// <summary>
    /// Per-cell search state; walkable mirrors board, and occupied marks cells held by units, which
    /// only the A* search and FindExitPoint fill in.
    /// </summary>
    private struct SearchGrid
    {
        public bool walkable;
        public bool occupied;
        // Visited/Closed set flag
        public bool visited;
        // This flag is for slowed grid, 2 means you can move 0.5 grid with one move action
        public int dist_rate;
        // Sum of dist_from_start and dist_to_destination, used as A* heuristic evaluation
        public int f_score;
    };
    
    /// <summary>
    /// Estimate of the remaining cost from start to end, in dist_per_grid units.
    /// </summary>
    public delegate int Heuristic(Vector2i start, Vector2i end);
    
    /// <summary>
    /// Search output per cell: the predecessor on the cheapest known route and that route's total
    /// cost.
    /// </summary>
    public struct ResultGrid
    {
        /// <summary>
        /// Marks an unreached cell; CanReach and the path readers compare dist against it.
        /// </summary>
        public const int Infinity = 999999;
        
        public Vector2i came_from;
        public int dist;
    }

    /// <summary>
    /// Resets every cell to unreached; needed before reusing a grid for a new search, since
    /// relaxation only ever lowers dist.
    /// </summary>
    private static void init_result_grid(ResultGrid[,] r_grid)
    {
        for(int i = 0; i < r_grid.GetLength(0); ++i)
        {
            for(int j = 0; j < r_grid.GetLength(1); ++j)
            {
                r_grid[i,j].came_from = new Vector2i();
                r_grid[i,j].dist = ResultGrid.Infinity;
            }
        }
    }

    /// <summary>
    /// Builds a path from the search source to target by recursing along came_from to the cell with
    /// dist 0 and appending on the way back, so tiles come out source first. Each tile gets its
    /// step cost: with source 0, A 1250, B 2500, target B yields (source,0), (A,1250), (B,1250).
    /// Recursion depth equals the path length.
    /// </summary>
    private static void reverse_construct_path(ResultGrid[,] current_result_grid, Vector2i target, LeanList<Tile> path)
    {
        int current_dist = current_result_grid[target.x, target.y].dist;
        if(current_dist != 0)
        {
            Vector2i next_target = current_result_grid[target.x, target.y].came_from;
            current_dist -= current_result_grid[next_target.x, next_target.y].dist;
            reverse_construct_path(current_result_grid, next_target, path);
        }
        
        path.Add(new Tile(target.x, target.y, current_dist));
    }

	/// <summary>
	/// Walks came_from from target toward the search source iteratively, so tiles come out target
	/// first, each holding the cost of the step from the tile before it. In a layout searched from
	/// E where E is 0, B 1250 and S 2500, target S yields (S,0), (B,1250), (E,1250), which is
	/// S-to-E walking order.
	/// </summary>
	private static void construct_path(ResultGrid[,] current_result_grid, Vector2i target, LeanList<Tile> path)
	{
        int dist = current_result_grid[target.x, target.y].dist;
		while(current_result_grid[target.x, target.y].dist != 0)
		{
			path.Add(new Tile(target.x, target.y, dist-current_result_grid[target.x, target.y].dist));
			dist = current_result_grid[target.x, target.y].dist;
			target = current_result_grid[target.x, target.y].came_from;
		}
		
		path.Add(new Tile(target.x, target.y, dist-current_result_grid[target.x, target.y].dist));
	}
    
    /// <summary>
    /// Sizes the board from the field data with margins added, clears all obstacles, then allocates
    /// the search state through reset.
    /// </summary>
    public void init(Battle.Field data)
    {
        realWidth = (int)data.width;
        realHeight = (int)data.height;

        board = new int[totalWidth, totalHeight];
        for(int i = 0; i < totalWidth; ++i)
		{
			for(int j = 0; j < totalHeight; ++j)
			{
				board[i, j] = 0;
			}
		}

        this.reset();
    }
    
    /// <summary>
    /// Reallocates search_board from board and empties the layout cache; dirty is left as it was.
    /// </summary>
    public void reset()
    {
        search_board = new SearchGrid[totalWidth, totalHeight];
        this.copy_board();
        premake_layout = new DistLayout[totalWidth, totalHeight];
    }
    
    /// <summary>
    /// Clears only the per-search flags, keeping walkable and dist_rate, so a Dijkstra build starts
    /// from an unvisited, unoccupied board.
    /// </summary>
    void reset_search_board()
    {
        for(int i = 0; i < totalWidth; ++i)
        {
            for(int j = 0; j < totalHeight; ++j)
            {
                search_board[i,j].occupied = false;
                search_board[i,j].visited = false;
                search_board[i, j].f_score = 0;
            }
        }
    }
    
    /// <summary>
    /// Rebuilds search_board from board, restoring dist_rate 1 everywhere and clearing every
    /// per-search flag.
    /// </summary>
    public void copy_board()
    {
		for(int i = 0; i < totalWidth; ++i)
		{
			for(int j = 0; j < totalHeight; ++j)
			{
				search_board[i,j].walkable = (board[i, j] == 0);
				search_board[i,j].occupied = false;
				search_board[i,j].visited = false;
				search_board[i,j].dist_rate = 1;
				search_board[i,j].f_score = 0;
			}
		}
    }

    /// <summary>
    /// Same as copy_board, but marks the cells listed in pos_list as occupied; each cell scans the
    /// list, so cost grows with board size times list length.
    /// </summary>
    private void copy_board_with_occupied(LeanList<Vector2i> pos_list)
    {
        for(int i = 0; i < totalWidth; ++i)
        {
            for(int j = 0; j < totalHeight; ++j)
            {
				search_board[i,j].walkable = (board[i, j] == 0);
                search_board[i,j].occupied = LeanList<Vector2i>.ContainsVector2i(pos_list, new Vector2i(i, j));
                search_board[i, j].visited = false;
                search_board[i, j].dist_rate = 1;
                search_board[i, j].f_score = 0;
            }
        }
    }
    
    /// <summary>
    /// True when end has a finite distance in the layout built from start; false when start itself
    /// is blocked in search_board.
    /// </summary>
    public bool CanReach(Vector2i start, Vector2i end)
    {
        check_layout(start);
        if(premake_layout[start.x, start.y] == null)
            return false;
        return premake_layout[start.x, start.y].CanReach(end);
    }
    
    private void invalidateLayout()
    {
        for(int i = 0; i < totalWidth; ++i)
            for(int j = 0; j < totalHeight; ++j)
                premake_layout[i,j] = null;
    }
    
    /// <summary>
    /// Builds and caches the Dijkstra layout for pos; a blocked pos gets no layout, which callers
    /// treat as unreachable. reset_search_board runs first because the build sets visited flags in
    /// the shared search_board; it also clears occupied flags, so cached layouts ignore units.
    /// </summary>
    private void check_layout(Vector2i pos)
    {
        if(premake_layout[pos.x, pos.y] == null && search_board[pos.x, pos.y].walkable)
        {
            this.reset_search_board();
            premake_layout[pos.x, pos.y] = new DistLayout(totalWidth, totalHeight);
            premake_layout[pos.x, pos.y].BuildDijkstraGrid(this, pos, search_board);
        }
    }
    
    /// <summary>
    /// Re-costs the first step of path from the unit's real, fractional position. If the path
    /// begins at the cell containing start, that tile's cost becomes 0 and the step to path[1] is
    /// re-costed instead. Example: start (2.5,1), path [(3,1)], dist_rate 1 gives 1250 × 0.5 = 625.
    /// A lone tile with cost 0 means the unit has arrived, so the path is emptied.
    /// </summary>
    public void FixPathWithCurrentPos(UnityEngine.Vector2 start, LeanList<Tile> path)
    {
        if(path.Count > 0)
        {
            Vector2i ts = new Vector2i(start);
            int grid = ((path.Count > 1 && ts == new Vector2i(path[0].pos)) ? 1 : 0);
            int fixed_dist = Util.Round(dist_per_grid * (search_board[ts.x, ts.y].dist_rate) * UnityEngine.Vector2.Distance(start, path[grid].pos));
            path[grid] = new Tile(path[grid].pos, fixed_dist);
            if(grid == 1)
                path[0] = new Tile(path[0].pos, 0);
            if(path.Count == 1 && path[0].dist == 0)
                path.Clear();
        }
    }    

    /// <summary>
    /// Returns at most two tiles, read from the layout searched from end: start with cost 0 and the
    /// next cell toward end with its step cost. It returns a lone (end,0) when start is end, and an
    /// empty list when end is blocked or start is unreachable.
    /// </summary>
    public LeanList<Tile> FindOneStep(Vector2i start, Vector2i end)
    {
        check_layout(end);
        if(premake_layout[end.x, end.y] == null)
            return new LeanList<Tile>();
        return premake_layout[end.x, end.y].FindOneStep(start);
    }

    /// <summary>
    /// Full path from start to end in walking order, using the cached layout searched from end, so
    /// repeated queries toward one goal reuse it.
    /// </summary>
    public LeanList<Tile> FindPath(Vector2i start, Vector2i end)
    {
        check_layout(end);
        if(premake_layout[end.x, end.y] == null)
            return new LeanList<Tile>();
        return premake_layout[end.x, end.y].FindReversePath(start);
    }

    /// <summary>
    /// A* search that, unlike the cached layouts, treats occupied_pos as blocked. With init_board
    /// false it runs on search_board as it stands, including flags left by earlier calls. The
    /// result is in walking order from start with step costs, and it is empty when end cannot be
    /// reached.
    /// </summary>
    public LeanList<Tile> FindPath(Vector2i start, Vector2i end, LeanList<Vector2i> occupied_pos, bool init_board)
    {
        if(init_board)
            copy_board_with_occupied(occupied_pos);
        
        // Reallocated only when the board size has changed; init_result_grid below resets it on
        // every call.
        if(a_star_result_grid == null || 
           a_star_result_grid.GetLength(0) != totalWidth || 
           a_star_result_grid.GetLength(1) != totalHeight)
        {
            a_star_result_grid = new ResultGrid[totalWidth, totalHeight];
        }
        
        init_result_grid(a_star_result_grid);

        // open_set is a member shared with FindExitPoint.
        open_set.Clear();
        open_set.Add(start);
        // set dist to 0
        a_star_result_grid[start.x,start.y].dist = 0;
        LeanList<Tile> closest_path = new LeanList<Tile>();
        Vector2i closest_grid = Vector2i.zero;
        int closest_score = 999999;
        while(open_set.Count > 0)
        {
            int score = 999999;
            int index = 0;
            // Linear scan for the lowest f_score; on ties the earliest entry wins.
            for(int i = 0; i < open_set.Count; ++i)
            {
				int score2 = search_board[open_set[i].x,open_set[i].y].f_score;
				if(score2 < score)
				{
					index = i;
					score = score2;
				}
            }
            
            Vector2i cur_grid = open_set[index];
            if(cur_grid == end)
            {
                reverse_construct_path(a_star_result_grid, end, closest_path);
                return closest_path;
            }
            
            if(score < closest_score)
            {
                closest_grid = cur_grid;
                closest_score = score;
            }

            // Visited cells are skipped as neighbors below, so each cell is expanded at most once.
            open_set.RemoveAt(index);
            search_board[cur_grid.x, cur_grid.y].visited = true;
            
            for(int i = 0; i < 8; ++i)
            {
                Vector2i neighbor = new Vector2i(cur_grid.x + x_offset[i], cur_grid.y + y_offset[i]);
                if(neighbor.x < 0 || neighbor.x >= search_board.GetLength(0) || neighbor.y < 0 || neighbor.y >= search_board.GetLength(1))
                    continue;
                
                // When the unit starts on the field or in the column right of it, the search is
                // fenced. Toward an end left of the field it may use the field and the left
                // margin; otherwise it may use only the field plus the end cell itself. Units
                // starting in other margin cells move freely.
                if(insideFieldAndOtherEnd(start))
                {
                    if(end.x < startCol && !insideFieldAndEnemyEnd(neighbor))
                        continue;
                    if(end.x >= startCol && neighbor != end && !insideField(neighbor))
                        continue;
                }
                
                if(!search_board[neighbor.x, neighbor.y].walkable 
                    || search_board[neighbor.x, neighbor.y].occupied 
                    || search_board[neighbor.x,neighbor.y].visited)
                    continue;
                
                // A diagonal is refused only when both side cells are blocked and at least one of
                // them is a wall; units on both sides, or one wall and one free cell, still let it
                // pass.
                if(i < 4) // diagonal
                {
                    if(!search_board[neighbor.x,cur_grid.y].walkable && (!search_board[cur_grid.x,neighbor.y].walkable||search_board[cur_grid.x,neighbor.y].occupied))
                    {
                        continue;
                    }
                    if(!search_board[cur_grid.x,neighbor.y].walkable && (!search_board[neighbor.x, cur_grid.y].walkable || search_board[neighbor.x, cur_grid.y].occupied))
                    {
                        continue;
                    }
                }
                
                // Step cost is 1250 × the entered cell's dist_rate × the Vector2i distance between
                // the two cells.
                float distance_to_neighbor = dist_per_grid * search_board[neighbor.x, neighbor.y].dist_rate;
                distance_to_neighbor *= Vector2i.Distance(cur_grid, neighbor);
                
                // neighbor.y is already below GetLength(1), so only row 0, the bottom margin,
                // meets this test; its cost becomes Infinity and the check below keeps it out of
                // the search.
                if(neighbor.y < startRow || neighbor.y >= startRow+search_board.GetLength(1))
                    distance_to_neighbor = ResultGrid.Infinity;
                
                int distrough_cur = a_star_result_grid[cur_grid.x,cur_grid.y].dist + (int)Util.Round(distance_to_neighbor);
                if(distrough_cur < ResultGrid.Infinity)
                {
                    if(a_star_result_grid[neighbor.x, neighbor.y].dist > distrough_cur)
                    {
                        a_star_result_grid[neighbor.x,neighbor.y].came_from = cur_grid;
                        a_star_result_grid[neighbor.x, neighbor.y].dist = distrough_cur;
                        // f_score adds the Manhattan estimate to the cost so far; the open-set
                        // scan above orders cells by it.
                        search_board[neighbor.x, neighbor.y].f_score = distrough_cur + ManhattanDist(neighbor, end);
                    }
                    
                    // A neighbor is queued whenever the route through cur_grid is finite, even if
                    // this step did not improve it.
                    if(!LeanList<Vector2i>.ContainsVector2i(open_set, neighbor))
                    {
                        open_set.Add(neighbor);
                    }
                }
            }
        }
        
        // Reached when the open set empties before end is expanded; the list is still empty at
        // this point.
        return closest_path;
    }
    
    /// <summary>
    /// Cost from start to end from the layout searched from start, or Infinity when start is
    /// blocked or end is unreached.
    /// </summary>
    public int FindDist(Vector2i start, Vector2i end)
    {
        check_layout(start);
        if(premake_layout[start.x, start.y] == null)
            return ResultGrid.Infinity;
        return premake_layout[start.x, start.y].GetDist(end);
    }

    /// <summary>
    /// Breadth-first search from start for the nearest cell that is walkable and not in
    /// occupied_pos, which it stores in grid. Occupied cells may be passed through but not chosen;
    /// walls, cells in unpassable_pos and cells failing playerReachable are neither passed nor
    /// chosen. start is tested first and is returned when free. Returns false and leaves grid
    /// unchanged when no such cell is found.
    /// </summary>
    public bool FindExitPoint(Vector2i start, LeanList<Vector2i> occupied_pos, LeanList<Vector2i> unpassable_pos, 
        Vector2i priority_dir, bool ispvp, ref Vector2i grid)
    {
        copy_board_with_occupied(occupied_pos);

        open_set.Clear();
        open_set.Add(start);

        // open_set serves as a queue here: index walks forward while new cells are appended, so
        // cells are tested in order of step count.
        for(int index = 0; index < open_set.Count; ++index)
        {
            Vector2i grid_pos = open_set[index];
            
            if(search_board[grid_pos.x, grid_pos.y].walkable && !search_board[grid_pos.x, grid_pos.y].occupied)
            {
                grid = grid_pos;
                return true;
            }

            for(int i = 0; i < (int)FaceDirection.TotalNumber; ++i)
            {
                // (i+4)%8 visits entries 4 to 7, the orthogonal steps, before the diagonals, so
                // orthogonal neighbors win ties at the same depth; diagonals get no corner check
                // here.
                Vector2i neighbor_grid = new Vector2i(grid_pos.x + x_offset[(i+4)%8], grid_pos.y + y_offset[(i+4)%8]);
                
                // playerReachable also keeps neighbor_grid inside the board, which keeps the array
                // reads below in range.
                if(!playerReachable(neighbor_grid, ispvp))
                    continue;
                
                if(!search_board[neighbor_grid.x, neighbor_grid.y].walkable)
                    continue;
                
                if(unpassable_pos != null && LeanList<Vector2i>.ContainsVector2i(unpassable_pos, neighbor_grid))
                    continue;
                
                if(LeanList<Vector2i>.ContainsVector2i(open_set, neighbor_grid))
                    continue;

                open_set.Add(neighbor_grid);
            }
        }
        
        return false;
    }
    
    /// <summary>
    /// Turns a list of cells into path tiles, each costed from the previous cell and the first from
    /// start_pos; start_pos itself is not added.
    /// </summary>
    public static LeanList<Tile> make_path_from_grids(Vector2i start_pos, LeanList<Vector2i> grids)
    {
        LeanList<Tile> result = new LeanList<Tile>();
        Vector2i last_pos = start_pos;
        
        for(int i = 0; i < grids.Count; ++i)
        {
            result.Add(new Tile(grids[i].x,grids[i].y, Util.Round(Vector2i.Distance(last_pos, grids[i]) * dist_per_grid)));
            last_pos = grids[i];
        }
        
        return result;
    }
    
    /// <summary>
    /// True when end is one of start's eight neighbors; a diagonal also needs both side cells
    /// walkable in search_board. end's own walkability is not checked.
    /// </summary>
    public bool Connected(Vector2i start, Vector2i end)
    {
        for(int i = 0; i < 8; ++i)
        {
            Vector2i new_pos = new Vector2i(start.x + x_offset[i], start.y + y_offset[i]);
            if (!new_pos.Equals(end))
                continue;

            // diagonal
            if (i < 4 && (!search_board[new_pos.x, start.y].walkable || 
                !search_board[start.x, new_pos.y].walkable))
                continue;

            return true;
        }
        
        return false;
    }
    
    public delegate bool MoveRangeFunc(Vector2i pos);
    /// <summary>
    /// Reused visit list for SpatialSelectGrid, also serving as its breadth-first queue.
    /// </summary>
    private LeanList<Vector2i> search_grids = new LeanList<Vector2i>();

    /// <summary>
    /// Flood-fills from the actor's current cell over cells walkable in board that pass
    /// move_range_func and, for player-side units under player control, playerReachable. It scores
    /// every reached cell outside exclude_grids with eval_func against each target and writes the
    /// best cell to result_grid. Returns true once any cell scores above negative infinity, and
    /// false when eval_func is null or any exception is thrown.
    /// </summary>
    public bool SpatialSelectGrid(BattleActor actor, 
                        LeanList<BattleActor> target_list,
                        BattleManager.SkillContext skill_ctx, 
                        BattleManager.Tactic.SpatialFunction eval_func, 
                        LeanList<Vector2i> exclude_grids,
                        MoveRangeFunc move_range_func,
                        out Vector2i result_grid)
    {
        result_grid = new Vector2i();
        if(eval_func == null)
            return false;

        // These fields are the context for eval_func.Eval; target stays null when target_list is
        // empty.
        eval_func.actor = actor;
        eval_func.target = null;
        eval_func.field = this;
        eval_func.skill_context = skill_ctx;

        bool found_results = false;
        float max_score = float.NegativeInfinity;

        try
        {
            search_grids.Clear();
            Vector2i start = actor.CurrentPosi;
            search_grids.Add(start);
            // The start cell is evaluated even if it would fail the filters applied to neighbors.
            for(int i = 0; i < search_grids.Count; ++i)
            {
                Vector2i current_pos = search_grids[i];

                if(exclude_grids == null || !LeanList<Vector2i>.ContainsVector2i(exclude_grids, current_pos))
                {
                    if(eval_one_grid(current_pos, target_list, eval_func, ref result_grid, ref max_score))
                        found_results = true;
                }

                for(int j = 0; j < 8; ++j)
                {
                    Vector2i n_p = new Vector2i(current_pos.x + x_offset[j], current_pos.y + y_offset[j]);
                    // Diagonal steps have no corner check here, unlike the path searches.
                    if(n_p.x < 0 || n_p.x >= board.GetLength(0) || n_p.y < 0 || n_p.y >= board.GetLength(1))
                        continue;

                    if(move_range_func != null && !move_range_func(n_p))
                        continue;

                    if(!this.isWalkable(n_p.x, n_p.y))
                        continue;

                    if(LeanList<Vector2i>.ContainsVector2i(search_grids, n_p))
                        continue;

                    if(actor.Side == BattleManager.BattleSide.Player // Player
                        && actor.CurrentPlayerControllable 
                        && !this.playerReachable(n_p, actor.Mgr.isPvP))
                        continue;

                    search_grids.Add(n_p);
                }
            }

            return found_results;
        }
        catch
        {
            return false;
        }
    }

    /// <summary>
    /// Scores grid against each target, or once with no target when the list is empty. Any strictly
    /// higher score updates max_score and result_grid, so ties keep the earlier grid. Returns
    /// whether this grid became the best so far.
    /// </summary>
    private bool eval_one_grid(Vector2i grid, LeanList<BattleActor> target_list, 
                       BattleManager.Tactic.SpatialFunction eval_func,
                       ref Vector2i result_grid, ref float max_score)
    {
        bool found_results = false;
        if(target_list.Count > 0)
        {
            for(int t = 0; t < target_list.Count; ++t)
            {
                eval_func.target = target_list[t];
                float score = eval_func.Eval(grid);
                if(score > max_score)
                {
                    max_score = score;
                    result_grid = grid;
                    found_results = true;
                }
            }
        }
        else
        {
            float score = eval_func.Eval(grid);
            if(score > max_score)
            {
                max_score = score;
                result_grid = grid;
                found_results = true;
            }
        }

        return found_results;
    }

    private LeanList<Vector2i> open_set = new LeanList<Vector2i>();
	/// <summary>
	/// Dijkstra distances from one source cell to the whole board, turning reach, distance and path
	/// queries for that cell into lookups.
	/// </summary>
	private class DistLayout
	{
		public ResultGrid[,] result_grid;

        public DistLayout(int width, int length)
        {
            result_grid = new ResultGrid[width, length];
            BattleField.init_result_grid(result_grid);
        }

        /// <summary>
        /// Full search with no goal: (-1,-1) matches no cell, and ZeroDist adds nothing to f_score.
        /// </summary>
        public void BuildDijkstraGrid(BattleField field, Vector2i start, SearchGrid[,] search_board)
        {
            buildResultGrid(field, start, new Vector2i(-1,-1), search_board, BattleField.ZeroDist);
        }
        
        /// <summary>
        /// Expands cells in order of dist rather than f_score, so heur only affects the f_score
        /// values written. If the source is on the field or in the column right of it, expansion
        /// never leaves the playable field, so such layouts route only through field cells.
        /// </summary>
        public void buildResultGrid(BattleField field, Vector2i start, Vector2i end, SearchGrid[,] search_board, Heuristic heur)
        {
            result_grid[start.x, start.y].dist = 0;
            LeanList<Vector2i> open_set = new LeanList<Vector2i>();

            open_set.Add(start);

            while(open_set.Count > 0)
            {
                int min_dist = 999999;
                int best_choice = 0;
                for(int i = 0; i < open_set.Count; ++i)
                {
					int dist2 = result_grid[open_set[i].x,open_set[i].y].dist;
					if(dist2 < min_dist)
					{
						best_choice = i;
						min_dist = dist2;
					}
                }

                Vector2i cur_grid = open_set[best_choice];
                // Stops as soon as end is picked; with (-1,-1) this never happens.
                if (cur_grid == end)
                    return;

                open_set.RemoveAt(best_choice);

                // visited lives in the shared search_board, which is why check_layout resets it
                // before each build.
                search_board[cur_grid.x, cur_grid.y].visited = true;

                for(int i = 0; i < 8; ++i)
                {
                    Vector2i neighbor = new Vector2i(cur_grid.x + x_offset[i], cur_grid.y + y_offset[i]);
                    if(neighbor.x < 0 || neighbor.x >= search_board.GetLength(0) || neighbor.y < 0 || neighbor.y >= search_board.GetLength(1))
                        continue;
                    
                    if(field.insideFieldAndOtherEnd(start) && !field.insideField(neighbor))
                    {
                        continue;
                    }
                    
                    if(!search_board[neighbor.x, neighbor.y].walkable || search_board[neighbor.x, neighbor.y].visited)
                        continue;
                    
                    // Stricter than the A* rule: a wall on either side cell refuses the diagonal.
                    if(i < 4) // diagonal
                    {
                        if(!search_board[neighbor.x,cur_grid.y].walkable || !search_board[cur_grid.x,neighbor.y].walkable)
                            continue;
                    }

                    float dist_to_neighbor = dist_per_grid * search_board[neighbor.x, neighbor.y].dist_rate;
                    dist_to_neighbor *= Vector2i.Distance(cur_grid, neighbor);

                    // Only row 0 can match. Nothing caps the sum, so a row-0 cell's candidate cost
                    // is at least Infinity and never beats its initial Infinity; row 0, and cells
                    // reachable only through it, stay unreachable.
                    if(neighbor.y < startRow || neighbor.y >= startRow+search_board.GetLength(1))
                        dist_to_neighbor = ResultGrid.Infinity;

                    int distrough_cur = result_grid[cur_grid.x,cur_grid.y].dist + (int)Util.Round(dist_to_neighbor);
                    
                    if(result_grid[neighbor.x,neighbor.y].dist > distrough_cur)
                    {
                        result_grid[neighbor.x,neighbor.y].came_from = cur_grid;
                        result_grid[neighbor.x,neighbor.y].dist = distrough_cur;
                        search_board[neighbor.x,neighbor.y].f_score = distrough_cur + heur(neighbor, end);
                    }
                    
                    // Row-0 cells get queued too; popped with Infinity distance, they improve no
                    // neighbor.
                    if(!LeanList<Vector2i>.ContainsVector2i(open_set, neighbor))
                    {
                        open_set.Add(neighbor);
                    }
                }

            }
        }
        
        public bool CanReach(Vector2i target)
        {
            return !(result_grid[target.x, target.y].dist == ResultGrid.Infinity);
        }
        
        public int GetDist(Vector2i target)
        {
            return result_grid[target.x,target.y].dist;
        }
        
        /// <summary>
        /// Path from this layout's source to target, source first.
        /// </summary>
        public LeanList<Tile> FindPath(Vector2i target)
        {
            if(result_grid[target.x, target.y].dist == ResultGrid.Infinity)
                return new LeanList<Tile>();

            LeanList<Tile> path = new LeanList<Tile>();
            reverse_construct_path(result_grid, target, path);
            
            return path;
        }
        
        /// <summary>
        /// Path from target back to this layout's source, target first, which is walking order when
        /// the source is the goal.
        /// </summary>
        public LeanList<Tile> FindReversePath(Vector2i target)
        {
            if(result_grid[target.x, target.y].dist == ResultGrid.Infinity)
                return new LeanList<Tile>();

            LeanList<Tile> path = new LeanList<Tile>();
			construct_path(result_grid, target, path);
			
			return path;
        }

        public LeanList<Tile> FindOneStep(Vector2i target)
        {
            if(result_grid[target.x, target.y].dist == ResultGrid.Infinity)
                return new LeanList<Tile>();

            LeanList<Tile> path = new LeanList<Tile>();
            int last_dist = result_grid[target.x, target.y].dist;
			while(result_grid[target.x, target.y].dist != 0)
			{
				path.Add(new Tile(target.x, target.y, last_dist-result_grid[target.x, target.y].dist));
				last_dist = result_grid[target.x, target.y].dist;
				target = result_grid[target.x, target.y].came_from;
                // The break limits the walk to one came_from step, so the result holds target plus
                // at most one next cell.
                break;
			}
			
			path.Add(new Tile(target.x, target.y, last_dist - result_grid[target.x, target.y].dist));
            return path;
        }
	}
}
