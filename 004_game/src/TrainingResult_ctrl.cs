/*
 * Plays back a training result from the server as a timed sequence on a scoring screen. Set stores
 * the result and copies its special bonuses into the character's training record, and Init then
 * rebuilds the role models and level-up cards, places the three chest markers along the progress
 * bar and resets the playback counters, so Set must come first. Update runs a state machine each
 * frame. It walks every phase and role slot to animate scores into the bar and lights chests
 * through checkStar. It then reveals card level-ups, shows the star badge, offers an optional
 * special-bonus chest and finally shows talents gained.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrainingResult_ctrl : MonoBehaviour {

	TrainingUI ui;
	public UILabel lblName;
	public UISlider sliderProgress;
	public GameObject[] objChest = new GameObject[3];
	public UITexture[] texChest = new UITexture[3];
	public UILabel[] lblChest = new UILabel[3];
	public GameObject objTouch;
	public GameObject objFinishRoot;
	public GameObject[] objFinishes = new GameObject[4];
	public TweenPosition tpFlyMany;
	public TweenPosition tpFlyFew;
	public TweenResetPlay trpFlyMany;
	public TweenResetPlay trpFlyFew;
	public GameObject objFlyRing;
	public GameObject objCutin;
	public TweenResetPlay trpSuccess;
	public TweenResetPlay trpFailed;
	public TweenResetPlay trpSkill;
	public UILabel lblSkill;
	Dictionary<int, TrainingRole_ctrl> objRoles = new Dictionary<int, TrainingRole_ctrl>();
	/// <summary>
	/// Level-up card widgets, one per entry of data.cardups, kept hidden until playback reaches
	/// result stage 1.
	/// </summary>
	LeanList<LevelUp_Ctrl> cardups_ctrl = new LeanList<LevelUp_Ctrl>();

	public game.net.data.StoC.SCTrainingResult_0x10F data;
	public Database.Training training_data;

	/// <summary>
	/// total_score is the sum of every phase's score and divides every bar value; cur_score grows
	/// as each role's base and skill scores finish filling.
	/// </summary>
	uint total_score;
	uint cur_score;

	/// <summary>
	/// Set once a fill's sound starts so a single fill plays it at most once; cleared when that
	/// fill completes.
	/// </summary>
	bool m_isLeveling;

	/// <summary>
	/// Swaps this screen in for the main training controller and hides the shared background; Hide
	/// reverses all three steps.
	/// </summary>
	public void Visible()
	{
		gameObject.SetActive(true);
		ui.ctrl.Hide();
		UIManager.HideBackground();
	}

	public void Hide()
	{
		gameObject.SetActive(false);
		ui.ctrl.Visible();
		UIManager.VisibleBackground();
	}

	public void Set(TrainingUI _ui, game.net.data.StoC.SCTrainingResult_0x10F d)
	{
		ui = _ui;
		data = d;
		// A result without special bonuses leaves the record's existing list untouched; one with
		// them replaces it with a fresh list.
		training_data = Global.character_.trainings[(ushort)d.id];
		if(data.special_bonuss!=null)
		{
			training_data.special_bonuss = new LeanList<Database.Treasure>();
			for(int i=0;i<data.special_bonuss.bonuses.Count;i++)
			{
				training_data.special_bonuss.Add(new Database.Treasure(data.special_bonuss.bonuses[i]));
			}
		}
	}

	public void Init(GameObject objScene)
	{
		// Models and level-up cards from a previous run are torn down first so a second Init does
		// not stack objects.
		m_isLeveling = false;
		foreach(TrainingRole_ctrl _ctrl in objRoles.Values)
		{
			DestroyImmediate(_ctrl.gameObject);
		}
		objRoles.Clear();
		for(int i=0;i<cardups_ctrl.Count;i++)
		{
			if(cardups_ctrl[i]!=null)
			{
				Destroy(cardups_ctrl[i].gameObject);
			}
		}
		cardups_ctrl.Clear();

		lblName.text = training_data.template.name;
		sliderProgress.value = 0;
		for(int i=0;i<training_data.chests.Count;i++)
		{
			Database.Treasure t = training_data.chests[i];
			// Only chest ids 1 to 3 have a slot; ids are one-based, so id 2 fills texChest[1].
			if(t.id <= 3)
			{
				texChest[t.id-1].mainTexture = ui.LoadTexture(t.m_icon);
				lblChest[t.id-1].text = "x"+t.m_count;
			}
		}

		total_score = 0;
		// Each threshold is the score before this phase plus a percentage of this phase's score,
		// and a later phase with a nonzero value replaces an earlier one: with phases scoring 100
		// and 200 and star1 50 on the second, star_scores[0] = 100 + 50*200/100 = 200 out of 300.
		for(int i=0;i<training_data.template.m_training_phases.Count;i++)
		{
			Database._training_phase tp = training_data.template.m_training_phases[i];
			if(tp.star1>0)
				star_scores[0] = total_score+tp.star1*tp.score/100;
			if(tp.star2>0)
				star_scores[1] = total_score+tp.star2*tp.score/100;
			if(tp.star3>0)
				star_scores[2] = total_score+tp.star3*tp.score/100;
			total_score+=tp.score;
		}
		for(int i=0;i<3;i++)
		{
			// Maps a threshold onto the bar width in unsigned integer math: 782*200/300 = 521,
			// minus 384 gives x = 137 for the example above.
			objChest[i].transform.localPosition = new Vector3((float)(782*star_scores[i]/total_score) - 384, -194, 0);
			objChest[i].GetComponent<TweenResetPlay>().ResetAllTweenToBeginning();
		}


		// 进度条下面的角色显示
		Vector3 pos = new Vector3((data.idcards.Count-1)/2f*-200f,-100, 300);
		// Models are centred 200 units apart, so three cards sit at -200, 0 and 200; a card not
		// found is skipped without advancing pos.
		for(int i=0;i<data.idcards.Count;i++)
		{
			Database.Card cd = Global.character_.GetCard(data.idcards[i]);
			if(cd==null)
				continue;
			GameObject obj = Database.UnitModel.CreateModel(ui, cd.unit_model, cd.weapon_model_perform);
			obj.transform.parent = transform;
			NGUITools.SetChildLayer(obj.transform, gameObject.layer);
			TrainingRole_ctrl ctrl = obj.AddComponent<TrainingRole_ctrl>();
			// Keyed by the card's position in data.idcards. A skipped null card leaves a gap in
			// the keys, which Update steps over while counting roles by data.idcards.Count and
			// reading p.cards by the same index.
			objRoles[i] = ctrl;
			ctrl.Init(cd);

			obj.transform.localPosition = pos;
			obj.transform.localScale = new Vector3(150,150,150);
			obj.transform.localEulerAngles = new Vector3(0,180,0);
			obj.layer = gameObject.layer;
			pos.x+=200;
		}

		// 卡牌升级的动画层
		if(data.cardups.Count>0)
		{
			pos = new Vector3((data.idcards.Count-1)/2f*-200f, 0, 0);
			for(int i=0;i<data.cardups.Count;++i)
			{
				game.net.data.StoC.CardUP cardup = data.cardups[i];
				GameObject obj= ui.NGUIAddChild(gameObject, BaseAsset.LoadAsset(ui.basebundle, "lilian_card") as GameObject);
				Database.Card card = Global.character_.GetCard(cardup.id);
				// The character's card data takes the post-training exp and level here, before any
				// animation plays.
				card.exp = (int)cardup.next_exp;
				card.level = (ushort) cardup.next_level;
				LevelUp_Ctrl levelupc = obj.GetComponent<LevelUp_Ctrl>();

				// A maxed card that gained no level shows the max label, starts and ends one exp
				// short of its threshold and animates zero level-ups.
				if (cardup.next_level == cardup.level && card.isMaxLevel)
				{
					levelupc.m_lbLevelMax.text = Global.getText(186);
					levelupc.count = 0;
					levelupc.endLevelUpExp = levelupc.startLevelUpExp = (Global.getTemplate("exp", 1000 + cardup.level) as Database._exp).exp;
					levelupc.endEXP = levelupc.startExp = levelupc.startLevelUpExp - 1;
					levelupc.m_lbLevelMax.gameObject.SetActive(true);
					levelupc.m_lbNum.gameObject.SetActive(false);
				}
				else
				{
					// Thresholds come from the exp template at 1000 plus the level; the widget
					// runs from the old exp across count level-ups to next_exp.
					levelupc.startExp = cardup.exp;
					levelupc.startLevelUpExp = (Global.getTemplate("exp", 1000 + cardup.level) as Database._exp).exp;
					levelupc.endEXP = cardup.next_exp;
					levelupc.endLevelUpExp = (Global.getTemplate("exp", 1000 + cardup.next_level) as Database._exp).exp;
					levelupc.count = (int)(cardup.next_level-cardup.level);

					levelupc.isStart =  true;
					levelupc.m_isInitStart = true;
					levelupc.m_lbNum.text = "+" + cardup.add_exp;
					levelupc.m_lbLevelMax.gameObject.SetActive(false);
					levelupc.m_lbNum.gameObject.SetActive(true);
				}

				obj.transform.localPosition = pos;
				pos.x+=200;
				obj.SetActive(false);
				cardups_ctrl.Add(levelupc);
			}
		}

		objFinishRoot.SetActive(false);
		objTouch.SetActive(false);
		objCutin.SetActive(true);

		// Restarts Update at stage 0 with the first phase and first role slot.
		result_idx = 0;
		phase_idx = 0;
		role_idx = 0;
		role_step = 0;
		role_time = 0;
		spec_idx = 0;
		cur_score = 0;
		star_idx = 0;

		play_scale = 0.5f;

		Visible();

		Global.PlaySystemSound("training", "training_success");
	}

	#region 结果动画
	uint[] star_scores = new uint[3];

	/// <summary>
	/// Stages: 0 plays phases, 1 reveals level-up cards, 2 to 4 are timed waits and the badge, 5
	/// waits for the special-bonus window, 6 opens talents, 7 ends playback.
	/// </summary>
	int result_idx;		// 结果阶段
	int phase_idx;		// 阶段
	int role_idx;		// 角色的索引
	int role_step;		// 每个角色的表演
	float role_time;
	int spec_idx;		// 技能满贯的索引
	int star_idx;		// 星级徽章点亮的索引

	float play_scale = 0.5f;		// 表演时间的缩放比例
	/// <summary>
	/// Each stage change returns at once, so at most one happens per frame; stages 3 and 4 do not
	/// reset role_time, so their waits count from the last reset.
	/// </summary>
	void Update()
	{
		if(data==null)
			return;
		if(result_idx==7)
			return;

		role_time+=Time.deltaTime;

		// Moving to 7 before checkTalents means the talent popup opens once.
		if(result_idx==6)
		{
			result_idx=7;
			checkTalents();
			return;
		}

		if(result_idx==5)
			return;

		// 宝箱展示
		if(result_idx==4 && role_time>3)
		{
			// All three chests lit plus special bonuses opens the chest window, and stage 5 idles
			// until SpecialBonusClose moves on to stage 6.
			if(star_idx==3 && training_data.special_bonuss!=null)
			{
				result_idx = 5;
				role_time = 0;

				Database._chest _c = new Database._chest();
				_c.icon_anim = "ui_baoxiang3";
				ChestUI m_chestUI = UIManager.getUI<ChestUI>();
				m_chestUI.MyLoading(_c, training_data.special_bonuss,SpecialBonusClose, null);
			}else
			{
				result_idx=6;
				role_time = 0;
			}
			return;
		}

		// 星级徽章
		if(result_idx==3 && role_time>2)
		{
			result_idx=4;
			objFinishRoot.SetActive(true);
			for(int i=0;i<4;i++)
			{
				objFinishes[i].SetActive(false);
			}
			// star_idx counts lit chests, 0 to 3, and picks which of the four badges shows.
			objFinishes[star_idx].SetActive(true);

			Global.PlaySystemSound("training","training_finish");

			objFinishRoot.GetComponent<TweenResetPlay>().ResetAndPlayForward();
			return;
		}

		// 升级
		if(result_idx==2 && role_time>2)
		{
			result_idx = 3;
			return;
		}

		// 升级等
		if(result_idx ==1)
		{
			if (data.cardups.Count != 0)
			{
				for (int i = 0; i < cardups_ctrl.Count; ++ i)
				{
					cardups_ctrl[i].gameObject.SetActive(true);
				}
				result_idx = 2;
				role_time = 0;
			}
			else
			{
				result_idx = 3;
			}
			return;
		}

		// When every role slot of a phase is done the counters reset for the next phase; after the
		// last phase stage 1 begins.
		if(phase_idx>=data.phases.Count)
			return;

		if(role_idx>=data.idcards.Count)
		{
			phase_idx++;
			role_idx = 0;
			role_step = 0;
			role_time = 0;
			spec_idx = 0;

			if(phase_idx>=data.phases.Count)
			{
				result_idx = 1;
			}
			return;
		}

		// An index whose card was not found has no model and is skipped, one per frame.
		if(!objRoles.ContainsKey(role_idx))
		{
			role_idx++;
			return;
		}

		game.net.data.StoC.SCTrainingResult_0x10F.Phase p = data.phases[phase_idx];
		game.net.data.StoC.SCTrainingResult_0x10F.PhaseCard pc = p.cards[role_idx];

		// 播放胜利/失败动画
		if(role_step==0)
		{
			objCutin.transform.localPosition = objRoles[role_idx].transform.localPosition;
			if(pc.is_success)
			{
				objRoles[role_idx].animator.Play("win");
				SoundEffectHandler.Instance.PlayVoice(objRoles[role_idx].card.idcard_template, (byte)CardPerformType.kTrainingSuccess, objRoles[role_idx].card.idcard_fashion);
				trpSuccess.gameObject.SetActive(true);
				trpFailed.gameObject.SetActive(false);
				trpSuccess.ResetAndPlayForward();
			}else
			{
				objRoles[role_idx].animator.Play("lose");
				SoundEffectHandler.Instance.PlayVoice(objRoles[role_idx].card.idcard_template, (byte)CardPerformType.kTrainingFailed, objRoles[role_idx].card.idcard_fashion);
				trpSuccess.gameObject.SetActive(false);
				trpFailed.gameObject.SetActive(true);
				trpFailed.ResetAndPlayForward();
			}
			role_step = 1;
			role_time = 0;
		}
		// 发射飞弹
		else if(role_step==1)
		{
			// After one play_scale interval, successful roles launch the tpFlyMany projectile and
			// failed ones tpFlyFew.
			if(role_time>=1f*play_scale)
			{
				if(pc.is_success)
				{
					playManyScore(objRoles[role_idx].transform.localPosition);
				}else
				{
					playFewScore(objRoles[role_idx].transform.localPosition);
				}
				role_step = 2;
				role_time = 0;
			}

		}
		// 等待飞弹
		else if(role_step==2)
		{
			if(role_time>0.9f*play_scale)
			{
				role_step = 3;
				role_time = 0;
			}
		}
		// 打分数条
		else if(role_step==3)
		{
			// Interpolates over one play_scale interval: cur_score 100, base_score 50, role_time
			// 0.25, play_scale 0.5 and total 300 give (100 + 50*0.25/0.5)/300 ≈ 0.417.
			sliderProgress.value = (float)(cur_score + (float)pc.base_score*role_time/(1f*play_scale)) / (float)total_score;
			if(!m_isLeveling && sliderProgress.value < 1f*play_scale)
			{
				PlayLevelingSound();
				m_isLeveling = true;
			}
			if(role_time>=1f*play_scale)
			{
				// Roles with skill scores go on to step 4 for each skill; either way the base
				// score is committed and the bar snapped to its exact value before chests are
				// checked.
				if(pc.specs_score.Count>0)
				{
					role_step = 4;
					role_time = 0;
					spec_idx = 0;
				}else
				{
					role_idx++;
					role_step = 0;
					role_time = 0;
				}
				cur_score+= pc.base_score;
				sliderProgress.value = (float)cur_score / (float)total_score;
				m_isLeveling = false;

				checkStar();
			}
		}
		// 技能表演
		else if(role_step == 4)
		{
			objRoles[role_idx].animator.Play("attack1");
			playFewScore(objRoles[role_idx].transform.localPosition);
			trpSkill.gameObject.SetActive(true);
			trpSkill.ResetAndPlayForward();

			Global.PlaySystemSound("training","use_skill");

			// An unknown spec id leaves the skill label empty.
			Database._training_spec spec = Global.getTemplate("training_spec", pc.specs[spec_idx]) as Database._training_spec;
			lblSkill.text = spec!=null?spec.name:string.Empty;
			role_step = 5;
			role_time = 0;
		}
		else if(role_step==5)
		{
			if(role_time>0.9f*play_scale)
			{
				role_step = 6;
				role_time = 0;
			}
		}
		// 技能打分数条
		else if(role_step ==6)
		{
			// Same interpolation as step 3, using the current skill's score.
			sliderProgress.value = (float)(cur_score + (float)pc.specs_score[spec_idx]*role_time/(1f*play_scale)) / (float)total_score;
			if(!m_isLeveling && sliderProgress.value <  1f*play_scale)
			{
				PlayLevelingSound();
				m_isLeveling = true;
			}
			if(role_time>=1f*play_scale)
			{
				cur_score+=pc.specs_score[spec_idx];
				sliderProgress.value = (float)cur_score / (float)total_score;
				trpSkill.gameObject.SetActive(false);
				spec_idx++;				
				if(spec_idx >= pc.specs_score.Count)
				{
					role_idx++;
					role_step = 0;
					role_time = 0;
				}
				else
				{
					role_time = 0;
					role_step = 4;
				}
				checkStar();
				m_isLeveling = false;
			}
		}
	}

	void SpecialBonusClose(object arg)
	{
		result_idx=6;
		role_time = 0;
	}

	void PlayLevelingSound()
	{
		Global.PlaySystemSound("general","barBattleExp");
	}
	#endregion

	/// <summary>
	/// 最终获得的天赋
	/// </summary>
	public Dictionary<int,int> talents_get = new Dictionary<int, int>();
	TalentGet_ctrl talent_ctrl;

	// 再次弹出获得的天赋提示
	void checkTalents()
	{
		// Sums param1 by param0 over treasures of type 27 in both normal and special bonuses, so
		// entries of 2 and 3 for one id give 5.
		talents_get.Clear();
		for(int i=0;i<data.bonuses.Count;i++)
		{
			game.net.data.StoC.Treasure t = data.bonuses[i];
			if(t.type==27)
			{
				if(talents_get.ContainsKey((int)t.param0))
				{
					talents_get[(int)t.param0]+=(int)t.param1;
				}else
				{
					talents_get[(int)t.param0] = (int)t.param1;
				}
			}
		}
		if(data.special_bonuss!=null)
		{
			for(int i=0;i<data.special_bonuss.bonuses.Count;i++)
			{
				game.net.data.StoC.Treasure t = data.special_bonuss.bonuses[i];
				if(t.type==27)
				{
					if(talents_get.ContainsKey((int)t.param0))
					{
						talents_get[(int)t.param0]+=(int)t.param1;
					}else
					{
						talents_get[(int)t.param0] = (int)t.param1;
					}
				}
			}
		}

		if(talents_get.Count>0)
		{
			GameObject objTalent = ui.LoadMainAsset("ui/talent_get") as GameObject;
			objTalent = ui.NGUIAddChild(gameObject, objTalent);
			talent_ctrl = objTalent.GetComponent<TalentGet_ctrl>();
			talent_ctrl.Init(ui, talents_get, TalentClose);

			// Records the first gained talent that reached its template maximum, for TalentClose,
			// passed to the popup, to show.
			foreach(KeyValuePair<int,int> it in talents_get)
			{
				Database.Talent t = Global.character_.GetTalent((ushort)it.Key);
				if(t.count >= t.template.max_count)
				{
					Global.character_.talent_finish = t;
					break;
				}
			}
		}else
		{
			TalentClose();
		}
	}

	// 天赋满
	void TalentClose()
	{
		// Shows the touch area, hides the badge, and shows a pending maxed-talent window once
		// before clearing it.
		objTouch.SetActive(true);
		objFinishRoot.SetActive(false);

		if(Global.character_.talent_finish!=null)
		{
			TalentFinishUI talentFinishUI = UIManager.getUI<TalentFinishUI>();
			talentFinishUI.MyLoading(Global.character_.talent_finish);
			Global.character_.talent_finish=null;
		}
	}

	// 检查星级
	void checkStar()
	{
		// Starts at the first unlit chest and lights every threshold already reached, so one large
		// score can open several chests in one call.
		for(int i=star_idx;i<3;i++)
		{
			if(cur_score >= star_scores[i])
			{
				star_idx=i+1;
				objChest[i].GetComponent<TweenResetPlay>().ResetAndPlayForward();
				Global.PlaySystemSound("training", "training_open_benus");
			}
		}
	}

	void playManyScore(Vector3 from)
	{
		trpFlyMany.gameObject.SetActive(true);
		trpFlyFew.gameObject.SetActive(false);
		// The many-score shot starts 100 units above the role, marked by objFlyRing, and ends at
		// the bar thumb's current spot.
		Vector3 spos = new Vector3(from.x, from.y+100, from.z);
		objFlyRing.transform.localPosition = spos;
		tpFlyMany.from = spos;
		tpFlyMany.to = sliderProgress.thumb.localPosition;
		trpFlyMany.ResetAndPlayForward();
	}

	void playFewScore(Vector3 from)
	{
		trpFlyMany.gameObject.SetActive(false);
		trpFlyFew.gameObject.SetActive(true);
		tpFlyFew.from = from;
		tpFlyFew.to = sliderProgress.thumb.localPosition;
		trpFlyFew.ResetAndPlayForward();
	}

	/// <summary>
	/// Shortens every remaining timed step; Init resets the scale to 0.5.
	/// </summary>
	public void PlayScale()
	{
		play_scale = 0.15f;
	}
}

public class TrainingRole_ctrl : MonoBehaviour
{
	public Database.Card card;
	public Animator animator;

	/// <summary>
	/// Keeps the card for voice lookups during playback and starts the idle state, fetching the
	/// Animator only when none was assigned.
	/// </summary>
	public void Init(Database.Card _card)
	{
		card = _card;
		if(animator==null)
			animator = GetComponent<Animator>();
		if(animator!=null)
		{
			animator.Play("stand");
		}
	}
}
