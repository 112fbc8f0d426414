/*
 * Drives a campaign map screen. Init indexes the city and path controls found under this object,
 * spawns the walking role model, places it on the campaign's current city and centers the
 * draggable map there. Update keeps two edge indicators pointing at the role and at the objNext
 * marker whenever either is scrolled off screen. Quest panels open and close through OpenQuest,
 * QuestInfoReturn and QuestReturn. Return dispatches to them from m_mapUI.m_returnState, and each
 * step rewrites that state to set the next back target. After a reward, getBonusUITouchFinish
 * tweens the map to the unlocked city, and MoveCityOnFinish then broadcasts the unlock animation.
 */
using UnityEngine;
using System.Collections.Generic;

[AddComponentMenu("Ctrl/Map")]
public class Map_ctrl : Base_ctrl {

	public MapUI m_mapUI;
	public MainTop_Ctrl top_ctrl;
	Database.Campaign campaign = null;
	public GameObject objSave;
	public GameObject objBackDebug;
	public GameObject objQuitDebug;
	public GameObject objResetDebug;

	/// <summary>
	/// City controls keyed by their city's idcity. Init fills it only from children whose city data
	/// is set, and role movement, centering and refresh code look cities up here.
	/// </summary>
	public Dictionary<uint, CampaignCity_ctrl> m_citys = new Dictionary<uint, CampaignCity_ctrl>();
	/// <summary>
	/// Path controls keyed by their id; a later child with the same id replaces the earlier one.
	/// </summary>
	public Dictionary<uint, CampaignPath_ctrl> m_paths = new Dictionary<uint, CampaignPath_ctrl>();
	public MapRole_ctrl m_mapRole;
	public MapOnDrag m_mapDrag;

	public Dictionary<uint, BaseQuest_Ctrl> m_mainQuestDict = new Dictionary<uint, BaseQuest_Ctrl>();
	public UILabel m_lbChapterName;
	public GameObject m_objBuild;
	public GameObject m_objCityPlane;
	public GameObject m_objCityBG;

	//QuestInfo
	public QuestInfo_ctrl m_questInfoCtrl;
	public GameObject m_objCityQuestList;
	public UIScrollBar m_scrollBar;

	//Perform
	public CampaignStartPerform startPerform;
	public CampaignEndPerform endPerform;
	public ChapterPerform chapterPerform;	//章节

	public GameObject objQuestCover;

	public GameObject objGpsRole;
	public GameObject objGpsRoleBG;
	public GameObject objGpsNext;
	public GameObject objGpsNextBG;
	/// <summary>
	/// Static marker whose parent the "next" indicator tracks; while it is null or inactive that
	/// indicator is hidden.
	/// </summary>
	public static GameObject objNext;

	public List<BoxCollider> m_allBCList = new List<BoxCollider>();//所有地图点的碰撞盒 用于设置防止主线之外的任务可点击
	
	public UIGrid m_gridQuest;

	public GameObject m_objMapMode;
	public ScrollPage_ctrl scrollpage_ctrl;	//横向滚动分页
	public CampaignCity_ctrl m_currentUnlockCity;	//当前解锁的城市
	public TweenPosition m_moveMapTweenPos;		//移动时间
	/// <summary>
	/// Seconds of tween per local unit of map travel. Start sets it to 0.00015, overriding any
	/// inspector value, and MoveCityToCenter caps the result at one second.
	/// </summary>
	public float m_moveCitySpeed;		//街道移动速度
	public bool m_isnewCampaign;

	protected override void Start ()
	{
		base.Start();

		// The info panel's close button acts as a back press through QuestInfoReturn.
		if(m_questInfoCtrl != null)
		{
			EventDelegate.Set(m_questInfoCtrl.btnClose.onClick,QuestInfoReturn);
		}

		m_moveCitySpeed =0.00015f;
	}
	/// <summary>
	/// Projects obj to screen space and tests it against an outer rectangle scaled from a 1136x640
	/// layout. Outside that rectangle, objGps is placed at the nearest point of a smaller inner
	/// rectangle and objGpsBG is turned toward the object. Inside it, the indicator is hidden.
	/// </summary>
	void CheckGps(GameObject obj, GameObject objGps, GameObject objGpsBG)
	{
		Vector3 pos = obj.transform.position;
		pos = UICamera.currentCamera.WorldToScreenPoint(pos);

		pos.z = 0;

		float width = UIRootAdjustment.width;
		float height = UIRootAdjustment.height;
		float sx = Screen.width/2 - width/2;
		float sy = Screen.height/2 - height/2;
		float wscale = width/1136f;
		float hscale = height/640f;
		
		Vector3 center = new Vector3(width/2, height/2, 0);
		
		// Subtracting 60 times the negated scale raises the y origin: at the reference size
		// (wscale = hscale = 1) rt1 starts at sy + 60 and rt2 at sy + 120.
		Rect rt1 = new Rect(sx - 20*wscale, sy - 60*-hscale, 1176*wscale, 520*hscale);
		Rect rt2 = new Rect(sx + 50*wscale, sy - 120*-hscale, 1036*wscale, 420*hscale);
		
		if(pos.x < rt1.xMin || pos.x > rt1.xMax || pos.y < rt1.yMin || pos.y > rt1.yMax)
		{
			Vector3 cen = pos;
			cen.x = pos.x < rt2.xMin ? rt2.xMin : pos.x > rt2.xMax ? rt2.xMax : pos.x;
			cen.y = pos.y < rt2.yMin ? rt2.yMin : pos.y > rt2.yMax ? rt2.yMax : pos.y;
			Vector3 temp = pos - cen;
			temp.z = 0;
			
			// Vector3.Angle is unsigned (0 to 180), so the cross product's sign supplies the
			// direction. A target straight below the clamp point gives temp (0, -d): angle 90
			// becomes -90, and the +90 offset makes the rotation 0.
			float angle = Vector3.Angle(Vector3.right, temp);
			if(Vector3.Cross(Vector3.right, temp).z < 0)
			{
				angle = -angle;
			}
			
			// The clamped screen point is converted back to world space so the indicator sits on
			// the inner rectangle's edge.
			pos = UICamera.currentCamera.ScreenToWorldPoint(cen);
			
			objGps.transform.position = pos;
			objGpsBG.transform.localEulerAngles = new Vector3(0, 0, angle + 90);
			objGps.SetActive(true);
		}
		else
		{
			objGps.SetActive(false);
		}
	}
	
	protected override void Update()
	{
		if(CheckRefresh())
		{
			return;
		}
		
		if(m_mapRole == null)
		{
			return;
		}
		CheckGps(m_mapRole.gameObject, objGpsRole, objGpsRoleBG);

		if(objNext == null || objNext.activeSelf == false)
		{
			objGpsNext.SetActive(false);
			return ;
		}

		// The marker's parent is tracked, not the marker itself.
		CheckGps(objNext.transform.parent.gameObject, objGpsNext, objGpsNextBG);

		if(objGpsNext.activeSelf && objGpsRole.activeSelf)
		{
			// When both indicators lie within 5 local units of each other, only the role indicator
			// stays so they don't overlap.
			if((objGpsNext.transform.localPosition - objGpsRole.transform.localPosition).magnitude < 5)
			{
				objGpsNext.SetActive(false);
			}
		}
	}
	
	/// <summary>
	/// Order matters: the drag component must be found and initialised before centering, and cities
	/// must be indexed before SetRole and the final centering look them up by id.
	/// </summary>
	public void Init(MapUI mapUI)
	{
		campaign = MapUI.campaign;
		m_isnewCampaign = false;

		this.baseui = this.m_mapUI = mapUI;

		m_mapDrag = this.gameObject.GetComponentInChildren<MapOnDrag>();
		
		m_citys.Clear();
		m_mapRole = null;
		
		m_mapDrag.Init();

		m_lbChapterName.text = "[b]" + MapUI.campaign.template.name;
		objQuestCover.SetActive(false);

		CampaignCity_ctrl[] ctrls = this.GetComponentsInChildren<CampaignCity_ctrl>();
		for(int i = 0; i < ctrls.Length; ++i)
		{
			ctrls[i].Init(m_mapUI);
			if(ctrls[i].city == null)
			{
				continue;
			}
			m_citys[ctrls[i].city.idcity] = ctrls[i];
		}
		
		CampaignPath_ctrl[] paths = this.GetComponentsInChildren<CampaignPath_ctrl>();
		for(int i = 0; i < paths.Length; ++i)
		{
			paths[i].Init(m_mapUI);
			m_paths[(uint)paths[i].id] = paths[i];
		}

		// New campaigns whose template type is not 4 play the opening scenario and start
		// performance; m_isnewCampaign records that this happened.
		if(MapUI.campaign.isnew && MapUI.campaign.template.type != 4)
		{
			CampaignScenarioStart();
			m_isnewCampaign = true;
		}
		else if(Global.character_.name.Length == 0)
		{
			UIManager.getUI<CreateUI>().SubLoading(null);

		}
		
		// Default model path, replaced by "q" plus the template's model when the template names
		// one.
		string role_model = "battle/soldier/q33_14";
		if(MapUI.campaign.template.model.Length > 0)
		{
			role_model = "battle/soldier/q" + MapUI.campaign.template.model;
		}
		
		if(m_mapRole != null && m_mapRole.role_name != role_model)
		{
			DestroyImmediate(m_mapRole.gameObject);
			m_mapRole = null;
		}

		// The role is a new empty object under the drag layer, so it scrolls with the map. The
		// model is loaded as its child, moved to this object's layer and driven by the idle
		// animator.
		if(m_mapRole == null)
		{
			GameObject obj = new GameObject("role");
			obj.transform.parent = m_mapDrag.transform;
			
			mapUI.NGUIAddChild(obj, mapUI.LoadMainAsset(role_model) as GameObject);
			NGUITools.SetChildLayer(obj.transform, this.gameObject.layer);
			
			m_mapRole = obj.AddComponent<MapRole_ctrl>();
			Object asset = mapUI.LoadMainAsset("battle/soldier/main_idle");
			RuntimeAnimatorController ctrl = asset as RuntimeAnimatorController;
			m_mapRole.Init(this, ctrl, role_model);
			obj.transform.localScale = new Vector3(60, 60, 60);
			obj.transform.localEulerAngles = new Vector3(28,162,-5);
		}
		
		// SetRole must run after the role exists because it moves m_mapRole.
		SetRole();

		//跳转到当前解锁的城市
		if(MapUI.campaign.loc_id == 0)
		{
			MapUI.campaign.loc_id = MapUI.campaign.template.city_start;
		}
		
		uint next_city = MapUI.campaign.next_city;
		next_city = MapUI.campaign.loc_id;
		if(m_citys.ContainsKey(next_city))
			MoveCityToCenter(m_citys[next_city], true);

		//----------------测试用--------
		objQuitDebug.SetActive(MapUI.isdebug);
		// Reset and back buttons appear only for GM characters while the debug UI is visible; the
		// quit button follows MapUI.isdebug.
		objResetDebug.SetActive(Global.character_.gm && DebugUI.is_debug_visible);
		objBackDebug.SetActive(Global.character_.gm && DebugUI.is_debug_visible);
	}

	/// <summary>
	/// When the template has an opening scenario, it plays first with StartPerform as its
	/// completion callback; otherwise StartPerform runs directly.
	/// </summary>
	void CampaignScenarioStart()
	{
		if(this.campaign.template.scenario_start != 0)
		{
			UIManager.getUI<ScenarioUI>().MyLoading(this.campaign.template.scenario_start, new BaseAsset.VoidDelegateFunc(StartPerform), true);
		}
		else
		{
			StartPerform();
		}
	}

	/// <summary>
	/// Starts the campaign start performance with the UI teaching as its callback, then sends
	/// packet 0x117 carrying the campaign id with no response handler.
	/// </summary>
	void StartPerform()
	{
		this.startPerform.Init(MapUI.campaign, null, new BaseAsset.VoidDelegateFunc(TeachingUI.StartUITeaching));
		game.net.data.CtoS.CSCampaignNew_0x117 req = new game.net.data.CtoS.CSCampaignNew_0x117();
		req.idcampaign = (uint)MapUI.campaign.idcampaign;
		
		Global.m_client.Send((ushort)(0x117), req, null);

		if(MapUI.campaign != null && MapUI.campaign.idcampaign == 2)
		{
			Global.PlayerProgress(4);
		}
	}

	/// <summary>
	/// Places the role on the city matching loc_id at z -100, the same depth MoveRole uses for
	/// waypoints. An unknown loc_id leaves the role where it is.
	/// </summary>
	public void SetRole()
	{
		if(m_citys.ContainsKey(MapUI.campaign.loc_id))
		{
			Vector3 v = m_citys[MapUI.campaign.loc_id].transform.localPosition;
			v.z = -100;
			m_mapRole.transform.localPosition = v;
		}
		
	}
	
	/// <summary>
	/// The destination must be an indexed city, or nothing happens. With a known source, findPath
	/// fills the city ids to walk and each becomes a waypoint; if no path is found the sound plays
	/// but the role stays. With an unknown source, the role goes straight to the destination.
	/// </summary>
	public void MoveRole(uint sc_idx, uint dc_idx)
	{
		if(m_citys.ContainsKey(dc_idx))
		{
			Global.PlaySystemSound("map", "move");
			
			if(m_citys.ContainsKey(sc_idx))
			{
				List<uint> path = new List<uint>();
				if(MapUI.campaign.findPath(sc_idx, dc_idx, ref path))
				{
					List<Vector3> vector_path = new List<Vector3>();
					for(int i = 0; i < path.Count; ++i)
					{
						Vector3 pos2 = m_citys[path[i]].transform.localPosition;
						pos2.z = -100;
						vector_path.Add(pos2);
						
					}
					m_mapRole.SetMove(vector_path);
				}
			}
			else
			{
				Vector3 pos3 = m_citys[dc_idx].transform.localPosition;
				pos3.z = -100;

				List<Vector3> vector_path1 = new List<Vector3>();
				vector_path1.Add(pos3);
				
				m_mapRole.SetMove(vector_path1);
			}
			
		}
	}
	
	/// <summary>
	/// Each state leads to one method, and that method sets the next state, so repeated presses
	/// step from quest info to the city quest list to the checkpoint.
	/// </summary>
	public void Return()
	{
		if(m_mapUI.m_returnState == MapUI.ReturnState.kReturnToCampaign)
		{
			m_mapUI.GotoCheckPointUI();
		}
		else if(m_mapUI.m_returnState == MapUI.ReturnState.kReturnToCity)
		{
			QuestReturn();
		}
		else if(m_mapUI.m_returnState == MapUI.ReturnState.kReturnToQuestList)
		{
			QuestInfoReturn();
		}
		else if(m_mapUI.m_returnState == MapUI.ReturnState.kReturnToCheckPoint)
		{
			GotoCheckPointUI();
		}
	}
	
	public void QuestReturn()
	{
		removeQuest();
		m_objCityQuestList.SetActive(false);
		m_objCityBG.SetActive(false);
		m_objCityPlane.SetActive(false);
		
		m_questInfoCtrl.Hide();
		m_scrollBar.gameObject.SetActive(false);
		// The next Return press leaves for the checkpoint UI.
		m_mapUI.m_returnState = MapUI.ReturnState.kReturnToCheckPoint;
	}
	
	public void QuestInfoReturn()
	{
		// An open tooltip absorbs the back press, leaving the panel and the state unchanged.
		if(m_questInfoCtrl.tooltip_ctrl.IsVisible() == true)
		{
			m_questInfoCtrl.tooltip_ctrl.Hide();
			return ;
		}
		m_questInfoCtrl.Hide();
		m_objCityQuestList.SetActive(true);
		m_scrollBar.gameObject.SetActive(true);
		// For template type 4, the list and scroll bar shown just above are hidden again along
		// with the city background, and the next back press goes to the checkpoint.
		if(MapUI.campaign.template.type != 4)
			m_mapUI.m_returnState = MapUI.ReturnState.kReturnToCity;
		else
		{
			m_objCityQuestList.SetActive(false);
			m_scrollBar.gameObject.SetActive(false);
			m_objCityBG.SetActive(false);
			m_objCityPlane.SetActive(false);
			m_mapUI.m_returnState = MapUI.ReturnState.kReturnToCheckPoint;
		}
		
	}
	
	public void GotoCheckPointUI()
	{
		m_mapUI.GotoCheckPointUI();
	}

	public void BuyDiamond()
	{
	}

	public void removeQuest()
	{
		// Null entries are skipped, and the dictionary is emptied afterwards either way.
		foreach(BaseQuest_Ctrl obj in m_mainQuestDict.Values)
		{
			if(obj != null)
				DestroyImmediate(obj.gameObject);
		}
		m_mainQuestDict.Clear();
	}
	
	public void OpenQuest(Database.Quest q, Database.QuestSub qs)
	{
		// The panel opens with battle start shown and team selection hidden. The state makes the
		// next Return call QuestInfoReturn.
		m_questInfoCtrl.Init(this.baseui, null, q, qs, null);
		m_questInfoCtrl.Visible();
		m_questInfoCtrl.m_btnSelectTeam.gameObject.SetActive(false);
		m_questInfoCtrl.m_btnStartBattle.gameObject.SetActive(true);
		m_mapUI.m_returnState = MapUI.ReturnState.kReturnToQuestList;
	}

	/// <summary>
	/// Opens the quest, then switches to the detail, strategy or replay page; any other page value
	/// leaves the panel's default page.
	/// </summary>
	public void OpenQuest(Database.Quest q, Database.QuestSub qs, ActivityUI.QuestInfoPage _questInfoPage)
	{
		OpenQuest(q, qs);
		if(_questInfoPage == ActivityUI.QuestInfoPage.kDetail)
		{
			m_questInfoCtrl.Detail();
		}
		else if(_questInfoPage == ActivityUI.QuestInfoPage.kStrategy)
		{
			m_questInfoCtrl.Guide();
		}
		else if(_questInfoPage == ActivityUI.QuestInfoPage.kReplay)
		{
			m_questInfoCtrl.Report();
		}
	}

	public void ChapterShow(object[] args)
	{
		objQuestCover.SetActive(false);

		// args[0] chooses whether to play the chapter performance with args[1] as its string.
		// Either way getBonusUITouchFinish runs, as the performance callback or directly.
		bool bCityShow = (bool)args[0];
		if(bCityShow)
		{
			//章节完成切换到chapterPerform表现层
			m_objCityQuestList.SetActive(false);
			m_objCityBG.SetActive(false);
			this.chapterPerform.Init(args[1] as string,getBonusUITouchFinish);
		}
		else
		{
			getBonusUITouchFinish();
		}
	}
	
	public void UnlockCityID(CampaignCity_ctrl temp)
	{
		// Once the stored city is the campaign's next city, later calls don't replace it.
		if(m_currentUnlockCity != null && m_currentUnlockCity.city.idcity == MapUI.campaign.next_city)
		{
			return;
		}
		m_currentUnlockCity = temp;
	}

	public void getBonusUITouchFinish()
	{
		//活动类型 当结算界面的3倍再来一次没有点击之前 不进行地图转动
		if(m_mapUI.m_underwayQuest != null && m_mapUI.m_underwayQuest.template.play_type == 2 && !m_mapUI.m_underwayQuest.finished)
		{
			//do nothing
		}
		else
		{
			// The quest list stays open while an underway quest of play_type 2 is unfinished.
			// Otherwise it closes, and the back target becomes the checkpoint after a battle or
			// the campaign screen otherwise.
			m_mapUI.m_returnState = m_mapUI.m_isFromBattle?MapUI.ReturnState.kReturnToCheckPoint : MapUI.ReturnState.kReturnToCampaign;
			m_objCityQuestList.SetActive(false);
			m_objCityBG.SetActive(false);
		}
		
		// The cover blocks the map while it moves to the unlocked city; MoveCityOnFinish hides it
		// again.
		if(m_currentUnlockCity != null)
		{
			objQuestCover.SetActive(true);
		}
		// A non-draggable map is never moved, so the finish step runs at once; otherwise it runs
		// when the tween ends.
		if(!m_mapDrag.isCanDrag())
		{
			MoveCityOnFinish();
		}else
		{
			MoveCityToCenter(m_currentUnlockCity,false);
		}

		CampaignFinish();
	}

	public void CampaignFinish()
	{
		Database.Campaign template = MapUI.campaign;

		// prev_finished marks the finish as handled, so m_mapUI.CampaignFinish runs once, the
		// first time finished is seen true.
		if(template.prev_finished || (!template.finished))
		{
			//未完成
			return ;
		}

		template.prev_finished = true;
		m_mapUI.CampaignFinish();
	}

	/// <summary>
	/// Shifts the drag layer so the city is centered, clamped so the map's edge never passes the
	/// plane's edge, and returns whether the map is draggable. It moves nothing for a null city or
	/// drag component, or for a non-draggable map.
	/// </summary>
	public bool MoveCityToCenter(CampaignCity_ctrl city_ctrl,bool bImmediate)
	{
		if(m_mapDrag == null || city_ctrl == null)
		{
			return false;
		}

		float mapSizeScaleX = m_mapDrag.mapSizeX*m_mapDrag.transform.localScale.x;
		float mapSizeScaleY = m_mapDrag.mapSizeY*m_mapDrag.transform.localScale.y;

		Vector3 v = city_ctrl.gameObject.transform.localPosition;
		Vector2 mapSize = new Vector2(mapSizeScaleX,mapSizeScaleY);
		Vector2 screenSize = new Vector2(m_mapDrag.planeX,m_mapDrag.planeY);

		float x = 0;
		float y = 0;

		if(m_mapDrag.isCanDrag())
		{
			Vector2 dis = CanMoveDis(mapSize,screenSize);
			// The offset is -v clamped to ±dis. With a scaled map 2000 wide and a plane of 1136,
			// dis.x is 432: a city at x 600 gives x = -432, and one at -100 gives x = 100.
			if(v.x < -dis.x)
			{
				x = dis.x;
			}else if( v.x > dis.x)
			{
				x = -dis.x;
			}else
			{
				x = -v.x;
			}
			
			if(v.y < -dis.y)
			{
				y = dis.y;
			}else if( v.y > dis.y)
			{
				y = -dis.y;
			}else
			{
				y = -v.y;
			}

			Vector3 moveDis = new Vector3(x,y,0);

			// The immediate move skips MoveCityOnFinish, so no unlock broadcast follows it.
			if(bImmediate)
			{
				m_mapDrag.transform.localPosition = moveDis;
			}else
			{
				if(m_moveMapTweenPos == null)
				{
					// The tween is added once and reused; SetOnFinished replaces any earlier
					// callback.
					m_moveMapTweenPos = m_mapDrag.gameObject.AddComponent<TweenPosition>();
				}
				m_moveMapTweenPos.from = m_mapDrag.gameObject.transform.localPosition;
				m_moveMapTweenPos.to = moveDis;

				Vector3 fromTemp = m_moveMapTweenPos.to - m_moveMapTweenPos.from;
				float tempDis = fromTemp.magnitude;

				m_moveMapTweenPos.delay = 0;
				// Duration grows with travel: 1000 units at the Start speed of 0.00015 gives 0.15
				// seconds, and anything above one second is capped.
				m_moveMapTweenPos.duration = tempDis * m_moveCitySpeed;

				if(m_moveMapTweenPos.duration > 1)
				{
					m_moveMapTweenPos.duration = 1;
				}

				m_moveMapTweenPos.method = UITweener.Method.EaseOut;

				m_moveMapTweenPos.SetOnFinished(new EventDelegate.Callback(MoveCityOnFinish));
				m_moveMapTweenPos.ResetToBeginning();
				m_moveMapTweenPos.PlayForward();

			}
		}
		return m_mapDrag.isCanDrag();
	}

	/// <summary>
	/// Half the difference between scaled map size and plane size on each axis, which is the
	/// farthest the map may shift from center. The result is negative when the map is smaller than
	/// the plane.
	/// </summary>
	public Vector2 CanMoveDis(Vector2 mapSize, Vector2 screenSize)
	{
		return new Vector2(){x = (mapSize.x - screenSize.x)/2, y = (mapSize.y - screenSize.y)/2};
	}

	public void MoveCityOnFinish()
	{
		objQuestCover.SetActive(false);
		Logger.Log("MoveCityOnFinish",true);
		// Children handle playUnlockAnim only if they define it; no receiver is required.
		BroadcastMessage("playUnlockAnim",SendMessageOptions.DontRequireReceiver);
	}

	public void setAllBCState(bool isEnable)
	{
		// Colliders are gathered on the first call only, so ones added to the hierarchy later
		// aren't in the list.
		if(m_allBCList.Count == 0)
		{
			BoxCollider[] bcArr = this.gameObject.GetComponentsInChildren<BoxCollider>();
			for(int i = 0; i < bcArr.Length;i++)
			{
				m_allBCList.Add(bcArr[i]);
			}
		}
		for(int i = 0; i < m_allBCList.Count;i++)
		{
			m_allBCList[i].enabled = isEnable;
		}
	}
	
	public void Save()
	{
	}
	
	public void BackDebug()
	{
		// Without a previous main quest, nothing is sent.
		Database._quest quest = campaign.getPrevMainQuests();
		if(quest == null)
		{
			return ;
		}
		
		game.net.data.CtoS.CSDebugCampaignBack_0x89 req = new game.net.data.CtoS.CSDebugCampaignBack_0x89();
		
		req.idcampaign = (uint)campaign.idcampaign;
		req.idquest = quest.id;
		
		// Asks the server to roll the campaign back to that quest; sc_debug_campaign_back_0x89
		// handles the reply.
		Global.m_client.Send((ushort)(0x89), req, sc_debug_campaign_back_0x89);
	}
	
	void sc_debug_campaign_back_0x89(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return ;
		}
		
		game.net.data.StoC.SCDebugCampaignBack_0x89 ret = pktObj as game.net.data.StoC.SCDebugCampaignBack_0x89;
		// On result 1, every child reinitialises itself and the role is placed again from loc_id.
		if(ret.result == 1)
		{
			BroadcastMessage("InitHimself", SendMessageOptions.DontRequireReceiver);
			SetRole();
		}
		
	}

	public void QuitDebug()
	{
		MapUI.isdebug = false;
		m_mapUI.GotoCheckPointUI();
	}

	public void ResetDebug()
	{
		if(MapUI.city == null)
		{
			return ;
		}
		
		game.net.data.CtoS.CSDebugCityReset_0x8B req = new game.net.data.CtoS.CSDebugCityReset_0x8B();
		
		req.idcampaign = (uint)campaign.idcampaign;
		req.idcity = MapUI.city.idcity;
		
		Global.m_client.Send((ushort)(0x8B), req, sc_debug_city_reset_0x8B);
		
	}
	
	void sc_debug_city_reset_0x8B(object pktObj, object arg)
	{
		if(pktObj == null)
		{
			return ;
		}
		
		game.net.data.StoC.SCDebugCityReset_0x8B ret = pktObj as game.net.data.StoC.SCDebugCityReset_0x8B;
		if(ret.result == 1)
		{

			// Reinitialises the reset city and moves the role from it to the campaign's previous
			// location.
			m_citys[ret.idcity].InitHimself();
			MapUI.SetRoleLocation(ret.idcity, MapUI.campaign.prev_loc_id);

		}
	}
	


	/// <summary>
	/// Refreshes the red markers of the quest's owner city and of cities owning its next quests; a
	/// city that owns several next quests is refreshed once per quest.
	/// </summary>
	public void RefreshRedBall(Database.Quest d)
	{
		//刷新本身和所属城市的红叹号
		if(m_citys.ContainsKey(d.template.idowner))
		{
			m_citys[d.template.idowner].InitHimself();
		}
		
		for(int i = 0; i < d.template.m_quest_nexts.Count; ++i)
		{
			Database._quest quest = d.template.m_quest_nexts[i];
			if(quest.idowner != d.template.idowner && m_citys.ContainsKey(quest.idowner))
			{
				m_citys[quest.idowner].InitHimself();
			}
		}
		
		
	}

	/// <summary>
	/// True while the debug map-only view has the overlays hidden.
	/// </summary>
	private bool is_mapscreen;
	/// <summary>
	/// Debug-only toggle between the normal screen and a bare map. The bare view hides the buttons,
	/// top and bottom bars, FPS display, debug panel, indicators, chapter label, mask and role.
	/// </summary>
	public void SwitchMapScreen()
	{
		if(!MapUI.isdebug)
			return;

		if(is_mapscreen)
		{
			is_mapscreen = false;
			
			objQuitDebug.SetActive(true);
			objResetDebug.SetActive(true);
			objBackDebug.SetActive(true);
			top_ctrl.Visible();
			UIManager.getBottomCtrl().Visible();
			FPS_Script.StartFPS();
			DebugUI debugui = UIManager.getUI<DebugUI>();
			debugui.panelDebug.gameObject.SetActive(true);

			objSave.SetActive(true);
			objGpsNext.transform.parent.gameObject.SetActive(true);
			m_lbChapterName.transform.parent.gameObject.SetActive(true);

			Transform mask = m_mapDrag.transform.parent.FindChild("mask");
			if(mask != null)
			{
				mask.gameObject.SetActive(true);
			}
			
			m_mapRole.gameObject.SetActive(true);
		}
		else
		{
			is_mapscreen = true;
			objQuitDebug.SetActive(false);
			objResetDebug.SetActive(false);
			objBackDebug.SetActive(false);
			top_ctrl.Hide();
			UIManager.getBottomCtrl().Hide();
			UIManager.getTopCtrl().Hide();
			FPS_Script.StopFPS();
			DebugUI debugui = UIManager.getUI<DebugUI>();
			debugui.panelDebug.gameObject.SetActive(false);
			
			objSave.SetActive(false);
			objGpsNext.transform.parent.gameObject.SetActive(false);
			m_lbChapterName.transform.parent.gameObject.SetActive(false);

			Transform mask = m_mapDrag.transform.parent.FindChild("mask");
			if(mask != null)
			{
				mask.gameObject.SetActive(false);
			}

			m_mapRole.gameObject.SetActive(false);
		}
	}
}
