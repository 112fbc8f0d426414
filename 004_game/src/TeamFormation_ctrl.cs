/*
 * Lets the player arrange the owned members of a five-slot team on a small battle board and writes
 * the chosen cells back to the team. Init builds or reuses the board model, field scenery, light,
 * path line and soldier_root_; InitSoldiers must come after it, since it spawns display units and
 * role objects under that root. Roles with a saved cell are placed directly, and the rest are
 * auto-placed by sortRole through findActorPosition. Each frame Update walks roles along their
 * paths and turns mouse press, drag and release into a path line and a move. pos_list_ and
 * selected_role_index_ are shared by all of these steps, and SaveFormation converts each role's
 * cell to an id before Return tears the scene down.
 */
using System.Collections.Generic;
using UnityEngine;
public class TeamFormation_ctrl : Base_ctrl
{
	public TeamImprove_Ctrl ctrl;
	public Database.Team team;

	/// <summary>
	/// The board is 8 columns by 4 rows, and team members go only in the three columns x 5 to 7 of
	/// the attacker frame used by pos and pos_id.
	/// </summary>
	private const int map_width = 8;
	private const int map_height = 4;
	private const int column_max_height = 4;

	private BattleFieldControl field_ctrl_;
	private GameObject soldier_root_;
	private GameObject field_asset_go_;
	/// <summary>
	/// Set true to make the next Init destroy and reload the field scenery; Init clears it after
	/// reloading.
	/// </summary>
	public bool field_asset_dirty = true;
	private GameObject grid_asset_go_;
	/// <summary>
	/// Init recomputes this itself, and when it is true the side-specific grid overlay is rebuilt.
	/// </summary>
	public bool grid_asset_dirty_ = true;
	/// <summary>
	/// Health bars for display units; they are parented to this object rather than soldier_root_,
	/// so InitSoldiers destroys them itself before spawning new ones.
	/// </summary>
	private List<GameObject> hpbar_obj = new List<GameObject>();
	private PathLineControl path_line_ctrl_;
	private Light battle_root_light_;
	private BattleField field_;
	public UILabel lblEnvironment;
	public UILabel lblWeather;
	public UISprite sprEnvironment;
	public UISprite sprWeather;
	public GameObject objEnvironment;
	public TweenResetPlay trpEnvironment;
	public UILabel lblEnvironment1;
	public UILabel lblEnvironmentContent1;
	public UILabel lblWeather1;
	public UILabel lblWeatherContent1;
	public UISprite sprEnvironment1;
	public UISprite sprWeather1;
	public UILabel lblEnvironment2;
	public UILabel lblEnvironmentContent2;
	public UILabel lblWeather2;
	public UILabel lblWeatherContent2;
	public UISprite sprEnvironment2;
	public UISprite sprWeather2;
	public UILabel lblNextTime;
	bool msg_visible=false;
	/// <summary>
	/// FRIEND and ENEMY share values with Attacker and Defender, so either name pair compares
	/// equal.
	/// </summary>
	public enum Side
	{
		Attacker = 0,
		Defender,
		FRIEND = Attacker,
		ENEMY = Defender
	}
	/// <summary>
	/// Attacker cells are shown as stored; defender cells mirror x across the board, so x becomes 7
	/// - x.
	/// </summary>
	private Side formation_side;
	private Database.ArenaEnvironment environment;
	
	/// <summary>
	/// Repeated calls reuse the field model and controller and reload only the assets that are
	/// marked dirty or missing.
	/// </summary>
	public void Init(Database.Team t,Side s)
	{
		team = t;
		// The grid overlay differs by side, so it is rebuilt when the scenery reloads, when none
		// exists yet, or when the side changed; this runs before formation_side is overwritten so
		// the comparison sees the old side.
		grid_asset_dirty_ = field_asset_dirty || grid_asset_go_ == null || s != formation_side;
		formation_side = s;
		if(field_ == null)
		{
			field_ = new BattleField();
			field_.realWidth = map_width;
			field_.realHeight = map_height;
			field_.board = new int[field_.totalWidth, field_.totalHeight];						
		}
		for(int j = 0; j < field_.totalWidth; ++j)
		{
			for(int i = 0; i < field_.totalHeight; ++i)
			{
				// Cells in columns 8 to 11 for attackers, or 3 to 6 for defenders, with rows 1 to
				// 5, get 0 and every other cell gets 1; the whole board is refilled each call
				// because the side may have changed.
				if(formation_side == Side.Attacker)
				{
					field_.board[j,i] = (j >= 8 && j <= 11 && i >= 1 && i <=5) ? 0 : 1;
				}
				else
				{
					field_.board[j,i] = (j >= 3 && j <= 6 && i >= 1 && i <=5) ? 0 : 1;
				}
			}
		}
		field_.reset();

		TeamImproveUI ui = (TeamImproveUI)baseui;
		
		if(field_ctrl_ == null)
		{
			// Created once; later calls keep the same root, light, path line and soldier_root_.
			var go = baseui.Instantiate_mainAsset(ui.ground_root) as GameObject;
			go.name = "formation_root";
			field_ctrl_ = go.GetComponent<BattleFieldControl>();
			battle_root_light_ = go.GetComponentInChildren<Light>();
			
			var line_ctrl_go=Instantiate(baseui.LoadMainAsset(ui.line_ctrl_asset)) as GameObject;
			if(line_ctrl_go!=null)
			{
				line_ctrl_go.transform.parent=go.transform;
				path_line_ctrl_=line_ctrl_go.GetComponent<PathLineControl>();
				path_line_ctrl_.SetFieldControl(field_ctrl_);
				path_line_ctrl_.SetField(field_);
				path_line_ctrl_.walkable_arrow.gameObject.SetActive(false);
			}
			
			soldier_root_ = new GameObject("soldier_root");
			soldier_root_.transform.parent = field_ctrl_.transform;
			// soldier_root_ is turned 180 degrees about Y relative to the field root, and every
			// role and display unit is placed under this turned frame.
			soldier_root_.transform.rotation = Quaternion.Euler(0,180,0);
		}
		
		if(field_asset_go_ == null || field_asset_dirty)
		{
			field_asset_dirty = false;
			if(field_asset_go_ != null)
				GameObject.Destroy(field_asset_go_);
			
			field_asset_go_ = baseui.Instantiate_mainAsset(BattleUI.field_asset_path(ui.formation_field_asset_name)) as GameObject;
			
			if(field_asset_go_ != null)
			{			
				field_asset_go_.transform.parent = field_ctrl_.transform;
				
				ApplyLightmap lightmaps = field_asset_go_.GetComponent<ApplyLightmap>();
				if(lightmaps)
					lightmaps.enabled = true;
				
				// The scenery's first light, searched including inactive children, lends its pose,
				// color and intensity to the root light and is then disabled, leaving the root
				// light as the one in use.
				Light[] lit = field_asset_go_.GetComponentsInChildren<Light>(true);
				if(lit.Length > 0)
				{
					Light l = lit[0];

					battle_root_light_.transform.position = l.transform.position;
					battle_root_light_.transform.rotation = l.transform.rotation;
					battle_root_light_.color = l.color;
					battle_root_light_.intensity = l.intensity;
					battle_root_light_.enabled = true;

					l.enabled = false;
				}

				Transform center = field_asset_go_.transform.Find("center");
				if(center != null)
				{
					// Shifts the scenery so its child named center lands on the board's middle;
					// for an 8 by 4 board that is grid point (3.5, 1.5).
					Vector3 adjust = field_ctrl_.XYToWorldPos((map_width - 1) / 2.0f, (map_height - 1) / 2.0f) - center.position;
					field_asset_go_.transform.position += adjust;
				}
			}
		}

		if(field_asset_go_ != null && grid_asset_dirty_)
		{	
			grid_asset_dirty_ = false;
			
			if(grid_asset_go_ != null)
				GameObject.Destroy(grid_asset_go_);

			if(ui.m_fieldDisplay != null)
			{
				// Defenders get the defence grid and attackers the attack grid; nothing is created
				// when the UI has no field display.
				grid_asset_go_ = ui.Instantiate_mainAsset(formation_side == Side.Defender ? ui.defence_grid : ui.attack_grid) as GameObject;
				grid_asset_go_.transform.parent = field_asset_go_.transform;
				grid_asset_go_.transform.position = field_ctrl_.transform.position;
			}
		}

		field_ctrl_.gameObject.SetActive(true);
	}	
	
	/// <summary>
	/// Clears every role's saved cell and pending path, then lets sortRole pick fresh cells for all
	/// of them. The selection is dropped first because sortRole reorders pos_list_, and a kept
	/// index would then point at another role.
	/// </summary>
	public void ResetFormation()
	{
		selected_role_index_ = -1;
		if(team == null)
			return;

		// A zero position means no cell chosen for that slot.
		team.role1_pos = team.role2_pos = team.role3_pos = team.role4_pos = team.role5_pos = 0;
		// 重设成原始位置
		for(int i = 0; i < pos_list_.Count; ++i)
		{
			pos_list_[i].pos_id = 0;
			pos_list_[i].path_blocks.Clear();
			pos_list_[i].ctrl.StopMoving();
			pos_list_[i].ctrl.SetFaceDirection(formation_side == Side.Attacker ? BattleField.FaceDirection.Right : BattleField.FaceDirection.Left);

		}
		sortRole();
	}
	/// <summary>
	/// 保存阵型 缓存当前布局
	/// </summary>
	public void SaveFormation()
	{
		Global.PlaySystemSound("team", "save_team");
		if(team != null)
		{
			// Each role's attacker-frame cell becomes an id from 1 to 12 and is written to the
			// team slot the role came from; origin_index is used because sortRole may have
			// reordered the list.
			for(int i = 0; i < pos_list_.Count; ++i)
			{
				pos_list_[i].pos_id = getPosId(pos_list_[i].pos);
				team.SetRolePos((uint)pos_list_[i].origin_index,pos_list_[i].pos_id);
			}
		}

		this.Return();
	}
	/// <summary>
	/// Fills the compact labels and the first detailed set from idfield and idweather, and the
	/// second detailed set from the next ids. A null env hides the panel, and updateEnvironment
	/// then returns early.
	/// </summary>
	public void SetEnvironmentInfo(Database.ArenaEnvironment env)
	{
		environment = env;
		if(env == null)
		{
			objEnvironment.SetActive(false);
			return;
		}
		objEnvironment.SetActive(true);
		var field=Database.ArenaEnvironment.getField(env.idfield);
		var weather=Database.ArenaEnvironment.getWeather(env.idweather);
		lblEnvironment1.text = (lblEnvironment.text = Database.ArenaEnvironment.getFieldName(env.idfield));
		lblWeather1.text = (lblWeather.text = Database.ArenaEnvironment.getWeatherName(env.idweather));
		lblEnvironmentContent1.text = Database.ArenaEnvironment.getFieldContent(env.idfield);
		lblWeatherContent1.text = Database.ArenaEnvironment.getWeatherContent(env.idweather);
		// When the lookup finds no entry, the icon falls back to the plain terrain or normal
		// weather sprite.
		sprEnvironment1.spriteName = (sprEnvironment.spriteName = (field != null ? ("terrain_" + field.icon) : "terrain_plain"));
		sprWeather1.spriteName = (sprWeather.spriteName = (weather != null ? ("weather_" + weather.icon) : "weather_normal"));
		var field2=Database.ArenaEnvironment.getField(env.idfield_next);
		var weather2=Database.ArenaEnvironment.getWeather(env.idweather_next);
		lblEnvironment2.text = Database.ArenaEnvironment.getFieldName(env.idfield_next);
		lblWeather2.text = Database.ArenaEnvironment.getWeatherName(env.idweather_next);
		lblEnvironmentContent2.text = Database.ArenaEnvironment.getFieldContent(env.idfield_next);
		lblWeatherContent2.text = Database.ArenaEnvironment.getWeatherContent(env.idweather_next);
		sprEnvironment2.spriteName = (field2 != null ? ("terrain_" + field2.icon) : "terrain_plain");
		sprWeather2.spriteName = (weather2 != null ? ("weather_" + weather2.icon) : "weather_normal");
		updateEnvironment();
	}

	/// <summary>
	/// Maps ids 1 to 12 to attacker-frame cells, filling each column top to bottom: x = 5 + (id -
	/// 1) / 4 and y = (id - 1) % 4, so id 7 gives (6, 2). An id of 0 or above 12 gives (0, 0).
	/// </summary>
	static Vector2i getXYPos(byte pos_id)
	{
		if(pos_id == 0 || pos_id > 12)
			return Vector2i.zero;

		return new Vector2i(map_width - 3 + (pos_id - 1) / 4, (pos_id - 1) % 4);
	}

	/// <summary>
	/// Inverse of getXYPos for columns 5 to 7 and rows 0 to 3: (6, 2) gives 1 * 4 + 2 + 1 = 7. Any
	/// cell outside that block gives 0.
	/// </summary>
	static byte getPosId(Vector2i pos)
	{
		if(pos.x < map_width - 3 || pos.x > map_width - 1 || pos.y < 0 || pos.y > column_max_height - 1)
			return 0;

		return (byte)((pos.x - (map_width - 3)) * column_max_height + pos.y + 1);
	}

	/// <summary>
	/// Rebuilds everything on the board: display units from the UI's field data first, then one
	/// role object for each team slot whose card the player owns.
	/// </summary>
	public void InitSoldiers()
	{
		for(int i = 0; i < hpbar_obj.Count; ++i)
			GameObject.Destroy(hpbar_obj[i]);
		hpbar_obj.Clear();
		
		TeamImproveUI ui = (TeamImproveUI)baseui;
		
		AssetBundle ab = BaseAsset.was.GetAsset("ui/battle");
		
		if(ui.m_fieldDisplay != null)
		{
			for(int i = 0; i < ui.m_fieldDisplay.unit.Count; ++i)
			{
				var unit = ui.m_fieldDisplay.unit[i];
				// Units with side 4 or 5 are not shown.
				if(unit.side == 5 || unit.side == 4)
					continue;
				var model = Database.UnitModel.CreateModel(ui, unit.idmodel, unit.idweapon);
				if(model != null)
				{
					model.transform.parent = soldier_root_.transform;
					field_ctrl_.SetupEntityPosition(model, (float)unit.x, (float)unit.y);
					// Side 2 faces along the field root's forward, and every other side faces
					// against it.
					model.transform.LookAt(model.transform.position + (unit.side == 2 ? 1 : -1) * field_ctrl_.transform.forward);
					
					// Side 2 always gets the enemy bar. Side 3 gets the enemy bar when attacked by
					// the player and the normal bar otherwise; every other side gets the normal
					// bar.
					string hpbar_name = "hp_bar";
					if(unit.side == 2)
						hpbar_name = "hpenemy_bar";
					else if(unit.side == 3)
					{
						if(unit.attack_by_player)
							hpbar_name = "hpenemy_bar";
						else if(unit.attack_by_enemy)
							hpbar_name = "hp_bar";
					}
					var barobj = NGUITools.AddChild(this.gameObject, BaseAsset.LoadAsset(ab, hpbar_name) as GameObject);
					if(barobj != null)
					{
						HPBarControl bar_ctrl = barobj.GetComponent<HPBarControl>();
						if(bar_ctrl != null && bar_ctrl.m_objSkillPoint != null)
						{
							bar_ctrl.m_objSkillPoint.SetActive(false);
						}
						
						hpbar_obj.Add(barobj);
						
						UIHUDPosition.Bind(barobj, model.transform);
					}
				}
			}
		}

		uint[] roles = { 
			team.role1,
			team.role2,
			team.role3,
			team.role4,
			team.role5,
		};
		byte[] positions = {
			team.role1_pos,
			team.role2_pos,
			team.role3_pos,
			team.role4_pos,
			team.role5_pos,
		};

		pos_list_.Clear();
		bool container_empty_pos=false;
		for(int i = 0; i < roles.Length; ++i)
		{
			// Slots whose card the player does not own get no role, so pos_list_ can hold fewer
			// than five entries and its indices can differ from slot numbers; origin_index keeps
			// the slot.
			if(!Global.character_.cards.ContainsKey(roles[i]))
			{
				continue;
			}
			RolePos pos_info = new RolePos();

			var card=Global.character_.cards[roles[i]];
			GameObject role = new GameObject("role" + i);
			// Sizes the picking capsule: 1.4 tall, 0.45 radius, centered 0.7 up.
			ColliderHelper coll = role.AddComponent<ColliderHelper>();
			coll.type = ColliderHelper.ColliderType.Capsule;
			coll.center = new Vector3(0, 0.7f,0);
			coll.height = 1.4f;
			coll.radius = 0.45f;
			coll.direction=1;
			// Attackers face against the field root's forward and defenders along it.
			role.transform.LookAt(role.transform.position + (formation_side == Side.Attacker ? -1 : 1) * field_ctrl_.transform.forward);
			GameObject model = Database.UnitModel.CreateModel(baseui,card.unit_model, card.weapon_model_perform);
			if(model != null)
			{
				model.transform.LookAt(role.transform.position + role.transform.forward);
				
				SmoothLookAt smoothlook = model.AddComponent<SmoothLookAt>();
				smoothlook.LookTowardsParallel(role.transform, -1);
				smoothlook.max_degrees_delta = 1080;
				model.transform.parent = role.transform;
				
				if(SysOptionUI.IsSimpleShadow())
				{
					var shadow = baseui.Instantiate_mainAsset((baseui as TeamImproveUI).shadow_asset) as GameObject;
					if(shadow != null)
					{
						Vector3 pos = shadow.transform.localPosition;
						Vector3 scale = shadow.transform.localScale;
						shadow.transform.parent = model.transform;
						shadow.transform.localPosition = pos;
						shadow.transform.localScale = scale;
					}
				}
			}
			
			role.transform.parent = soldier_root_.transform;
			
			pos_info.ctrl = role.AddComponent<BattleEntityControl>();
			pos_info.ctrl.SetFieldControl(field_ctrl_);
			
			pos_info.pos_id = positions[i];
			pos_info.pos = getXYPos(pos_info.pos_id);
			pos_info.posf = new Vector2(pos_info.pos.x, pos_info.pos.y);
			// The high byte holds the function id and the low bits the template id, so sorting by
			// sort_id orders roles by function first; sortRole recovers the function with sort_id
			// >> 24.
			pos_info.sort_id = (uint)card.template.function << 24 | card.template.id;
			pos_info.origin_index = i;

			// A zero id means no saved cell, and the role keeps its spawn position until sortRole
			// places it.
			if(pos_info.pos_id == 0)
				container_empty_pos=true;
			else 
			{
				// pos stays in the attacker frame, and only the displayed posf is mirrored for
				// defenders.
				pos_info.posf=actual_soldier_posf(pos_info.posf);
				pos_info.ctrl.transform.position = field_ctrl_.XYToWorldPos(pos_info.posf);				
			}
			pos_info.default_dir = formation_side == Side.Attacker ? BattleField.FaceDirection.Right : BattleField.FaceDirection.Left;

			pos_list_.Add(pos_info);
		}
		
		if( container_empty_pos)
		{
			sortRole();
		}
	}
	/// <summary>
	/// Converts an attacker-frame cell to the displayed one; defenders mirror x, so (5, 2) shows at
	/// (2, 2).
	/// </summary>
	Vector2 actual_soldier_posf(Vector2 pos)
	{
		return formation_side == Side.Attacker ? pos : new Vector2(map_width - 1 - pos.x, pos.y);
	}

	private List<RolePos> pos_list_ = new List<RolePos>();

	/// <summary>
	/// Per-role state: pos is the logical attacker-frame cell that SaveFormation saves, posf is the
	/// displayed position moved each frame, and path_blocks holds the display-frame cells still to
	/// walk.
	/// </summary>
	class RolePos
	{
		public BattleEntityControl ctrl;
		public Vector2i pos;
		public byte pos_id;
		public int origin_index;
		public uint sort_id;
		public Vector2 posf;
		/// <summary>
		/// Unit direction of the current segment; Update adds it scaled by frame time, so roles
		/// move one cell per second.
		/// </summary>
		public Vector2 offset;
		/// <summary>
		/// Seconds left on the current segment, equal to its length in cells.
		/// </summary>
		public float time_left;
		public LeanList<Vector2i> path_blocks = new LeanList<Vector2i>();
		public int current_block_index;
		public BattleField.FaceDirection default_dir;
		/// <summary>
		/// Steps to the next path cell, computing direction and length from the current posf and
		/// starting the controller's move. Past the last cell it clears the path, stops and faces
		/// default_dir. From (5, 1) to (6, 2), the length is about 1.41 and offset about (0.71,
		/// 0.71).
		/// </summary>
		public void update_move_param()
		{
			++current_block_index;
			if(current_block_index < path_blocks.Count)
			{
				Vector2 dst = new Vector2(path_blocks[current_block_index].x, path_blocks[current_block_index].y);
				offset = dst - posf;
				time_left = offset.magnitude;
				offset /= time_left;
				ctrl.MoveTo(BattleField.boardXY(dst), time_left, true, true);
			}
			else
			{
				path_blocks.Clear();
				ctrl.StopMoving();
				ctrl.SetFaceDirection(default_dir);
			}
		}
		/// <summary>
		/// Turns the path line's board tiles up to index last into display cells and starts walking
		/// them. last comes from check_block_reachable, and a negative value leaves the role
		/// untouched.
		/// </summary>
		public void set_path(LeanList<BattleField.Tile> blocks, int last, bool in_defense)
		{
			if(last < 0)
				return;

			path_blocks.Clear();
			Vector2i origin = new Vector2i(posf);
			bool add_first = false;
			// Leading tiles equal to the role's own cell are skipped; once the first other cell is
			// added, every later tile is kept, even a repeat of the start.
			for(int i = 0; i < blocks.Count && i <= last; ++i)
			{
				Vector2i pos = BattleField.displayXY(new Vector2i(blocks[i].pos));
				if(pos != origin || add_first)
				{
					path_blocks.Add(pos);
					add_first = true;
				}
			}

			if(path_blocks.Count > 0)
			{
				current_block_index = -1;
				update_move_param();
				// The logical cell jumps straight to the destination while posf catches up over
				// time. For defenders x is mirrored back into the attacker frame, so display (2,
				// 3) is stored as (5, 3).
				pos = path_blocks[path_blocks.Count - 1];
				if(in_defense)
					pos.x = 7 - pos.x;
			}
		}
	};
	//左右初始位置
	static readonly int[,] columns_priority = new int[,]
	{
		{ 2, 1, 3, 0 },
		{ 1, 2, 0, 3 },
		{ 2, 1, 3, 0 }
	};

	/// <summary>
	/// Index into pos_list_ of the role under the mouse, or -1; it is meaningful only until
	/// pos_list_ is re-sorted or cleared.
	/// </summary>
	int selected_role_index_=-1;
	/// <summary>
	/// Picks a free attacker-frame cell for a role of the given function and marks it taken in
	/// columns. The function template's row minus 5 gives a column offset of 0 to 2 and a row order
	/// from columns_priority: offset 1 tries rows 1, 2, 0, 3, while offsets 0 and 2 try rows 2, 1,
	/// 3, 0. Offset 1 tries (6,1), (6,2), (6,0), (6,3). It then tries a neighbour column and
	/// finally scans the whole board. Returns (0, 0) if the template is missing or nothing is free.
	/// </summary>
	Vector2i findActorPosition(uint function, int[,] columns)
	{	
		var priority=columns_priority;
		var max_priority=priority.GetLength(1);
		var _function=Global.getTemplate("function", function) as Database._function;
		if(_function!=null)
		{
			int cur_map_clolumn=_function.row-5;//5 因为GM的编辑器,列是这样产生的
			for(int i=0;i<max_priority;++i)
			{
				// Skips priority entries beyond the column height.
				if(priority[cur_map_clolumn,i]>=column_max_height)
				{
					continue;
				}
				var cur_column=columnOffsetToX(cur_map_clolumn);
				if( columns[cur_column,priority[cur_map_clolumn,i]]==0)
				{
					columns[cur_column,priority[cur_map_clolumn,i]]=1;
					return new Vector2i(cur_column, priority[cur_map_clolumn,i]);
				}
			}

			// Neighbour fallback: offsets 0 and 2 move to 1, and offset 1 moves to 2.
			if(cur_map_clolumn==2)
				cur_map_clolumn=1;
			else if(cur_map_clolumn==1 )
				cur_map_clolumn=2;
			else if(cur_map_clolumn==0)
				cur_map_clolumn=1;
			for(int i=0;i<max_priority;++i)
			{
				if(priority[cur_map_clolumn,i]>=column_max_height)
				{
					continue;
				}
				var cur_column=columnOffsetToX(cur_map_clolumn);
				if( columns[cur_column,priority[cur_map_clolumn,i]]==0)
				{
					columns[cur_column,priority[cur_map_clolumn,i]]=1;
					return new Vector2i(cur_column, priority[cur_map_clolumn,i]);
				}
			}

			// The last pass walks every board column from x = 7 down to 0, using the neighbour's
			// row order.
			var cur_offset=7;
			for(int i=0;i<map_width;++i)
			{
				for(int j=0;j<max_priority;j++)
				{
					if(priority[cur_map_clolumn,j]>=column_max_height)
					{
						continue;
					}
					if( columns[cur_offset,priority[cur_map_clolumn,j]]==0)
					{
						columns[cur_offset,priority[cur_map_clolumn,j]]=1;
						return new Vector2i(cur_offset, priority[cur_map_clolumn,j]);
					}
				}
				cur_offset--;
			}				
		}
		return new Vector2i(0, 0);
	}

	/// <summary>
	/// Reused on every check to avoid allocating the list of cells held by other roles.
	/// </summary>
	private readonly LeanList<Vector2i> check_reachable_temp = new LeanList<Vector2i>();
	private Vector3 last_mouse_pos = Vector3.zero;

	/// <summary>
	/// Turns column offsets 0 to 2 into board x 5 to 7.
	/// </summary>
	int  columnOffsetToX(int x)
	{
		return (map_width-3)+x;
	}
	/// <summary>
	/// Each frame this advances walking roles, handles mouse input, refreshes the reachability
	/// check and updates the countdown text.
	/// </summary>
	protected void Update()
	{
		for(int i = 0; i < pos_list_.Count; ++i)
		{
			RolePos pos = pos_list_[i];
			if(pos.path_blocks.Count > 0)
			{
				pos.posf += pos.offset * Time.deltaTime;
				pos.time_left -= Time.deltaTime;
				if(pos.time_left <= 0)
					pos.update_move_param();
				// Keeps the path line's start on the selected role's current display cell while it
				// walks.
				if(i == selected_role_index_ && path_line_ctrl_.hasActiveLine)
					path_line_ctrl_.UpdateStartGrid(new Vector2i(pos.posf));
			}
		}

		checkMouseSelect();

		check_block_reachable();

		// The open environment panel closes on a left-button release only once its scale tween is
		// nearly done, with the factor above 0.99.
		if(msg_visible && trpEnvironment.GetComponent<TweenScale>().tweenFactor > 0.99 && Input.GetMouseButtonUp(0))
			EnvironmentMessage();

		updateEnvironment();
	}

	/// <summary>
	/// Shows the seconds until next_daily_time, clamped to 0 once that time has passed, formatted
	/// in one unit through text 585.
	/// </summary>
	void updateEnvironment()
	{
		if(environment == null)
			return;
		if(objEnvironment.activeSelf)
		{
			int now = 0;
			if(environment.next_daily_time > TimeUtil.Now)
			{
				now =(int)( environment.next_daily_time - TimeUtil.Now);
			}
			lblNextTime.text = Global.formatText(585, TimeUtil.getTimeOnlyOneUnit(now));
		}
	}

	/// <summary>
	/// Returns -1 when nothing is selected or the path line has fewer than two cells. Otherwise it
	/// passes the board cells of every other role, converted to the display frame, to the path
	/// line's walkability check and returns its result, which set_path uses as the last tile to
	/// walk.
	/// </summary>
	int check_block_reachable()
	{
		if(selected_role_index_ < 0 || path_line_ctrl_.path_grid_list.Count < 2)
		{
			return -1;
		}
		check_reachable_temp.Clear();
		for(int i = 0; i < pos_list_.Count; ++i)
		{
			// Uses the logical pos, which set_path has already moved to the destination, so cells
			// that other roles are walking to count as taken.
			if(i != selected_role_index_)
				check_reachable_temp.Add(BattleField.boardXY(formation_side == Side.Attacker ? pos_list_[i].pos : new Vector2i(map_width - 1 - pos_list_[i].pos.x, pos_list_[i].pos.y)));
		}
		return path_line_ctrl_.CheckWalkable(check_reachable_temp);
	}

	/// <summary>
	/// A left-button release ends a drag and commits the path, a press picks a role, and holding
	/// the button while the pointer moves extends the path.
	/// </summary>
	void checkMouseSelect()
	{
		if(field_ctrl_ == null)
			return;
		if(Input.GetMouseButtonUp(0))
		{			
			if(selected_role_index_ != -1)
				OnActorMouseUp(selected_role_index_);
			selected_role_index_ = -1;
		}		
		
		else if(Input.GetMouseButtonDown(0))
		{			
			if(selected_role_index_ == -1)
			{
				Vector2i pos;
				if(field_ctrl_.ScreenPosToXY(Input.mousePosition, out pos))
				{
					// First matches the board cell under the pointer against each role's current
					// display cell.
					for(int i = 0; i < pos_list_.Count; ++i)
					{
						if(pos == new Vector2i(pos_list_[i].posf))
						{
							selected_role_index_ = i;
							break;
						}
					}
				}

				if(selected_role_index_ == -1)
				{
					// If no cell matched, a ray from the main camera picks the nearest role
					// collider it hits.
					Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);
					RaycastHit info;
					float last_distance = float.PositiveInfinity;
					for(int i = 0; i < pos_list_.Count; ++i)
					{
						Collider this_find_collider = pos_list_[i].ctrl.GetComponent<Collider>();
						if(this_find_collider != null && this_find_collider.Raycast(r, out info,  float.PositiveInfinity))
						{
							if(info.distance < last_distance)
							{
								selected_role_index_ = i;
								last_distance = info.distance;
							}
						}
					}
				}
				
				if(selected_role_index_ != -1)
				{
					OnActorMouseDown(selected_role_index_);
					
					last_mouse_pos = Input.mousePosition;
				}
			}
		}
		else if(Input.GetMouseButton(0))
		{
			if(selected_role_index_ != -1)
			{
				if(last_mouse_pos != Input.mousePosition)
					OnActorMouseDrag(selected_role_index_, Input.mousePosition);
				
				last_mouse_pos = Input.mousePosition;
			}
		}
	}
	
	/// <summary>
	/// Shows a pooled selection marker if the role has none, cancels a pending hide of an older
	/// path line, and starts a new line at the role's board cell.
	/// </summary>
	void OnActorMouseDown(int index)
	{
		BattleEntityControl ec = pos_list_[index].ctrl;
		if(!ec.hasIndicator())
			ec.AddIndicator(gameobject_pool_.AddGameObject(((TeamImproveUI)baseui).select_ob, baseui.Instantiate_mainAsset));
		
		path_line_ctrl_.Clear();
		CancelInvoke("clear_path_line");
		path_line_ctrl_.AddGrid(new Vector2i(BattleField.boardXY(pos_list_[index].posf)));
	}

	void clear_path_line()
	{
		path_line_ctrl_.drawline_enabled = false;
	}
	
	/// <summary>
	/// Adds the board cell under the pointer to the path line only inside the side's own three
	/// columns: x 5 to 7 for attackers or 0 to 2 for defenders, rows 0 to 3.
	/// </summary>
	void OnActorMouseDrag(int index, Vector3 mouse_pos)
	{		
		Vector2i cur_map_pos;	
		bool is_in_range = field_ctrl_.ScreenPosToXY(Input.mousePosition, out cur_map_pos);
		if(is_in_range)
        {
            if(formation_side == Side.Attacker && cur_map_pos.x >= (map_width-3) && cur_map_pos.x <= (map_width-1) && cur_map_pos.y >= 0 && cur_map_pos.y <= (column_max_height-1))
            {
                Vector2i pos = BattleField.boardXY(cur_map_pos);
                path_line_ctrl_.AddGrid(pos);				
                path_line_ctrl_.drawline_enabled = true;
            }
            else if(formation_side == Side.Defender && cur_map_pos.x <= 2 && cur_map_pos.x >= 0 && cur_map_pos.y >= 0 && cur_map_pos.y <= (column_max_height-1))
            {
                Vector2i pos = BattleField.boardXY(cur_map_pos);
                path_line_ctrl_.AddGrid(pos);				
                path_line_ctrl_.drawline_enabled = true;
            }
        }
	}	

	/// <summary>
	/// Removes the marker and hides the line after 2 seconds; if the drag added at least one cell
	/// beyond the start, the role walks the reachable part.
	/// </summary>
	void OnActorMouseUp(int index)
	{
		BattleEntityControl ec = pos_list_[index].ctrl;
		ec.RemIndicator();
		Invoke("clear_path_line", 2);

		if(path_line_ctrl_.path_grid_list.Count > 1)
		{
			int last = check_block_reachable();
			pos_list_[index].set_path(path_line_ctrl_.path_grid_list, last, formation_side == Side.Defender);
		}
	}
	
	/// <summary>
	/// Destroys every role and display unit under soldier_root_, hides the field and drops role
	/// state before handing control back; the field objects stay for the next Init.
	/// </summary>
	public void Return()
	{		
		if(field_ctrl_ != null)
		{
			NGUITools.DestroyChildren(soldier_root_.transform);
			field_ctrl_.gameObject.SetActive(false);
		}
		
		pos_list_.Clear();

		selected_role_index_ = -1;

		ctrl.ReturnFromFormation();
	}

	/// <summary>
	/// Destroys the field root created in Init, which holds soldier_root_ and the scenery.
	/// </summary>
	void OnDestroy()
	{
		if(field_ctrl_ != null)
		{
			GameObject.Destroy(field_ctrl_.gameObject);
			field_ctrl_ = null;
			soldier_root_ = null;
		}
	}
	/// <summary>
	/// Supplies the selection markers used in OnActorMouseDown.
	/// </summary>
	private GOPool gameobject_pool_ = new GOPool();
	/// <summary>
	/// Toggles the environment detail panel and replays its tween each time it opens.
	/// </summary>
	public void EnvironmentMessage()
	{
		if(msg_visible)
		{
			msg_visible = false;
			trpEnvironment.gameObject.SetActive(false);
		}
		else
		{
			msg_visible = true;
			trpEnvironment.gameObject.SetActive(true);
			trpEnvironment.ResetAndPlayForward();
		}
	}
	/// <summary>
	/// Orders roles by ascending sort_id, which means by function and then template id.
	/// </summary>
	static int gl(RolePos a, RolePos b)
	{
		return a.sort_id <= b.sort_id ? -1 : 1;
	}
	/// <summary>
	/// Sorts the roles and marks the cells held by roles with a saved id in an 8 by 4 grid. Each
	/// unplaced role then gets, in sorted order, the cell chosen by findActorPosition, so earlier
	/// functions pick first.
	/// </summary>
	void sortRole()
	{
        pos_list_.Sort(gl);
		int[,] columns = new int[map_width, column_max_height];
		for(int i = 0; i < column_max_height; ++i)
		{
			for(int j = 0; j < map_width; ++j)
			{
				columns[j, i] = 0;
			}
		}
		// 已占用的位置设置为1
		for(int i = 0; i < pos_list_.Count; ++i)
		{
			if(pos_list_[i].pos_id != 0) {
				columns[pos_list_[i].pos.x, pos_list_[i].pos.y] = 1;
            }
		}
		for(int i = 0; i < pos_list_.Count; ++i)
		{
			if(pos_list_[i].pos_id == 0)
			{
				// findActorPosition already marks the cell it returns; the mark two lines below
				// repeats it.
				pos_list_[i].pos = findActorPosition(pos_list_[i].sort_id >> 24, columns);
				pos_list_[i].posf = new Vector2(pos_list_[i].pos.x, pos_list_[i].pos.y);
				columns[pos_list_[i].pos.x, pos_list_[i].pos.y] = 1;					
				// The displayed position is mirrored for defenders, and pos_id stays 0 until
				// SaveFormation derives it from pos.
				pos_list_[i].posf=actual_soldier_posf(pos_list_[i].posf);
				pos_list_[i].ctrl.transform.position = field_ctrl_.XYToWorldPos(pos_list_[i].posf);
			}
		}		
	}

}
