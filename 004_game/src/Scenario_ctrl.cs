/*
 * Plays a scripted scenario one section at a time. Init loads the first section. SetSection resets
 * the per-section state: the name spacing, each object's active, visible and flip flags, the queue
 * of actions filtered by voice language, and the option buttons. Each Update starts the queued
 * actions whose delay has passed and counts down the running ones, undoing their effects when they
 * expire. When a section's text is held back, it is revealed once both lists are empty.
 * NextSection advances only after the section's minimum duration, when no actions are left, and
 * after the typewriter has finished.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Database;

public class Scenario_ctrl : Base_ctrl {
	public GameObject objNormal;
	public GameObject objShake;
	public GameObject objEnlarge;
	public GameObject objPress;
	public UISprite sprColor;
	public UISprite sprBGColor;
	public UITexture texBG;
	public UILabel lbName;
	public UILabel lbContent;
	public GameObject objContentNormal;
	public GameObject objContentShake;
	public GameObject objContent;
	public GameObject objContainer;
	public UIButton btnNext;
	public TypewriterEffect typewriter;

	private ScenarioUI parentUI;
	Scenario m_scenario;
	_scenario_section m_section;
	int m_section_idx;
	float m_section_time;
	/// <summary>
	/// Keyed by the object id given to AddObject; actions find their target through idobject, and
	/// OBJECT actions whose id is missing are dropped unstarted.
	/// </summary>
	Dictionary<uint,ScenarioObject_ctrl> objects_ctrl = new Dictionary<uint,ScenarioObject_ctrl>();
	/// <summary>
	/// A started action with a countdown: life is the seconds left before its end step runs, and
	/// obj is the GameObject it animates, used to keep two OBJECT actions from running on one
	/// object.
	/// </summary>
	class ScenarioAction
	{
		public _scenario_action template;
		public float life;
		public GameObject obj;
		
		public ScenarioAction(_scenario_action _template, float _life, GameObject _obj) {
			template = _template;
			life = _life;
			obj = _obj;
		}
	}
	/// <summary>
	/// Actions of the current section that have not started yet; each is removed as soon as it
	/// starts.
	/// </summary>
	List<_scenario_action> m_actions = new List<_scenario_action>();
	List<ScenarioAction> m_running_actions = new List<ScenarioAction>();
	List<ScenarioOption_ctrl> m_options = new List<ScenarioOption_ctrl>();

	protected override void Update() {
		base.Update ();

		UpdateActions(Time.deltaTime);
		
		// Only sections with after_action hide the text label, so this reveal runs once per such
		// section; activating the label stops it from repeating.
		if (!lbContent.gameObject.activeSelf) {
			if (m_actions.Count+m_running_actions.Count == 0) {
				lbContent.text = m_section.content;
				lbContent.gameObject.SetActive(true);
				btnNext.gameObject.SetActive(true);
				typewriter.ResetToBeginning();
				objPress.SetActive(false);
				for (int i=0;i<m_options.Count;i++) {
					m_options[i].gameObject.SetActive(false);
				}
			}
		}
	}

	/// <summary>
	/// Running actions are counted down first, so one that ends this frame frees its object before
	/// the queue below checks for a busy object. delay_time is in milliseconds and the section
	/// clock in seconds: an action with delay_time 1500 starts on the first frame where
	/// m_section_time reaches 1.5.
	/// </summary>
	void UpdateActions (float deltaTime)
	{
		UpdateRunningActions ();
		
		m_section_time += deltaTime;
		int i = 0;
		// The index only advances when an action stays queued; RemoveAt shifts the next action
		// into slot i.
		while (i < m_actions.Count)
		{
			_scenario_action action = m_actions[i];
			if (action.delay_time <= m_section_time*1000)
			{
				ScenarioObject_ctrl ctrl = null;
				if (objects_ctrl.ContainsKey(action.idobject)) {
					ctrl = objects_ctrl[action.idobject];
				}
				if (action.type == EnumScenarioAction.OBJECT)
				{
					if (ctrl == null) {
						m_actions.RemoveAt(i);
						continue;
					}
					// If another action is still running on the same object, this one stays queued
					// and is tried again next frame, while later actions in the list are still
					// checked.
					bool found = false;
					for (int a=0;a<m_running_actions.Count;a++) {
						if (m_running_actions[a].obj == ctrl.gameObject) {
							found = true;
							break;
						}
					}
					if (found) {
						++i;
						continue;
					}
					if (action.sub_type == "fadein") {
						ctrl.Fadein();
						m_running_actions.Add(new ScenarioAction(action, 1f, ctrl.gameObject));
					}
					else if (action.sub_type == "fadeout") {
						ctrl.Fadeout();
						m_running_actions.Add(new ScenarioAction(action, 1f, ctrl.gameObject));
					}
					else if (action.sub_type == "move") {
						// param0 and param1 are the target x and y, and param2 the duration in
						// milliseconds. Unparsable values become 0, and a zero duration is raised
						// to 1 ms. Example: "100", "-50", "500" moves to (100, -50) over 0.5 s and
						// keeps the object busy for 0.5 s.
						int x =0;
						int y = 0;
						int t = 0;
						int.TryParse(action.param0, out x);
						int.TryParse(action.param1, out y);
						int.TryParse(action.param2, out t);
						if (t == 0) t =1;
						ctrl.Move(new Vector3(x,y,0), t/1000f);
						m_running_actions.Add(new ScenarioAction(action, t/1000f, ctrl.gameObject));
					}
					else if (action.sub_type == "image") {
						// image, deactive and active take effect at once and add no running entry,
						// so they never block later actions on the object.
						parentUI.ChangeImage ("icon/"+action.param0, ctrl.texRole);
					}
					else if (action.sub_type == "deactive") {
						ctrl.Deactive();
					}
					else if (action.sub_type == "active") {
						ctrl.Active();
					}
					else if (action.sub_type == "shakex") {
						ctrl.ShakeX();
						m_running_actions.Add(new ScenarioAction(action, 0.5f, ctrl.gameObject));
					}
					else if (action.sub_type == "shakey") {
						ctrl.ShakeY();
						m_running_actions.Add(new ScenarioAction(action, 0.5f, ctrl.gameObject));
					}
					else if (action.sub_type == "scale") {
						ctrl.Scale();
						m_running_actions.Add(new ScenarioAction(action, 1f, ctrl.gameObject));
					}
					else if (action.sub_type == "wonder") {
						_scenario_object_offset offset;
						// The offset is looked up by the object's image name joined to the
						// sub_type with a dash. Its y is negated, and a zero offset is used when
						// no entry exists.
						offset = Global.getScenarioObjectOffset(ctrl.m_object.image +"-"+action.sub_type);
						if (offset != null) {
							ctrl.Wonder (new Vector3(offset.x, -offset.y ,0));
						} else {
							ctrl.Wonder (Vector3.zero);
						}
						m_running_actions.Add(new ScenarioAction(action, 1f, ctrl.gameObject));
					}
					else if (action.sub_type == "confuse") {
						_scenario_object_offset offset;
						offset = Global.getScenarioObjectOffset(ctrl.m_object.image +"-"+action.sub_type);
						if (offset != null) {
							ctrl.Confuse (new Vector3(offset.x, -offset.y ,0));
						} else {
							ctrl.Confuse (Vector3.zero);
						}
						m_running_actions.Add(new ScenarioAction(action, 1f, ctrl.gameObject));
					}
					else if (action.sub_type == "attack") {
						int x =0;
						int y = 0;
						int f = 0;
						int.TryParse(action.param0, out x);
						int.TryParse(action.param1, out y);
						int.TryParse(action.param2, out f);
						// A nonzero third parameter is passed to Attack as true.
						ctrl.Attack(new Vector3(x,y,0), f!=0);
						m_running_actions.Add(new ScenarioAction(action, 1f, ctrl.gameObject));
					}
					else if (action.sub_type == "damage") {
						ctrl.Damage();
						m_running_actions.Add(new ScenarioAction(action, 2f, ctrl.gameObject));
					}
					else if (action.sub_type == "evade") {
						ctrl.Evade();
						m_running_actions.Add(new ScenarioAction(action, 1f, ctrl.gameObject));
					}
				}
				else if (action.type == EnumScenarioAction.BACKGROUND)
				{
					if (action.sub_type == "image") {
						parentUI.ChangeImage ("icon/"+action.param0, texBG);
					}
					else if (action.sub_type == "shake") {
						// Reparents the background under objShake, whose tweens ChangeObject
						// restarts; the end step moves it back under objNormal.
						ChangeObject (texBG.gameObject, objShake);
						m_running_actions.Add(new ScenarioAction(action, 1f, texBG.gameObject));
					}
					else if (action.sub_type == "enlarge") {
						ChangeObject (texBG.gameObject, objEnlarge);
						m_running_actions.Add(new ScenarioAction(action, 1f, texBG.gameObject));
					}
					else if (action.sub_type == "white") {
						// param0 is a fade time in milliseconds; if it is 0 or does not parse, the
						// overlay jumps straight to opaque white.
						int t = 0;
						int.TryParse(action.param0, out t);

						Color sc = Color.white;
						sc.a = 0;
						action_color (action, sc, Color.white, t);
					}
					else if (action.sub_type == "black") {
						int t = 0;
						int.TryParse(action.param0, out t);

						action_color (action, Color.clear, Color.black, t);
					}
					else if (action.sub_type == "normal") {
						int t = 0;
						int.TryParse(action.param0, out t);

						// Fades from the overlay's current color to clear; when the fade ends,
						// UpdateRunningActions hides the overlay.
						action_color (action, sprColor.color, Color.clear, t);
					}
					else if (action.sub_type == "color") {
						// param0 is a decimal uint packing alpha, red, green and blue in 8 bits
						// each, from high to low. Example: 2164195328 is 0x80FF0000, so a≈0.5,
						// r=1, g=0, b=0. Text that does not parse gives 0, a fully transparent
						// black.
						uint color = 0;
						uint.TryParse(action.param0, out color);
						Color ec = new Color();
						ec.a = ((color&0xFF000000)>>24)/255f;
						ec.r = ((color&0xFF0000)>>16)/255f;
						ec.g = ((color&0xFF00)>>8)/255f;
						ec.b = ((color&0xFF))/255f;

						int t = 0;
						int.TryParse(action.param1, out t);

						action_color (action, sprColor.color, ec, t);
					}
					else if (action.sub_type == "bgnormal") {
						int t = 0;
						int.TryParse(action.param0, out t);
						
						// Same as normal and color but on sprBGColor, so the two overlays can fade
						// on their own.
						action_bgcolor (action, sprBGColor.color, Color.clear, t);
					}
					else if (action.sub_type == "bgcolor") {
						uint color = 0;
						uint.TryParse(action.param0, out color);
						Color ec = new Color();
						ec.a = ((color&0xFF000000)>>24)/255f;
						ec.r = ((color&0xFF0000)>>16)/255f;
						ec.g = ((color&0xFF00)>>8)/255f;
						ec.b = ((color&0xFF))/255f;
						
						int t = 0;
						int.TryParse(action.param1, out t);
						
						action_bgcolor (action, sprBGColor.color, ec, t);
					}
				}
				else if (action.type == EnumScenarioAction.CONTENT)
				{
					if (action.sub_type == "shake") {
						ChangeObject (objContent, objContentShake);
						m_running_actions.Add(new ScenarioAction(action, 1f, objContent));
					}
				}
				else if (action.type == EnumScenarioAction.BGM)
				{
					// Music and voice actions only start playback; they add no running entry, so
					// NextSection does not wait for them.
					BGMHandler.Instance.Play(action.param0);
				}
				else if (action.type == EnumScenarioAction.SCENARIO_VOICE)
				{
					SoundEffectHandler.Instance.PlayScenarioVoice(action.param0);
				}
				m_actions.RemoveAt(i);
			}
			else
			{
				++i;
			}
		}
	}

	/// <summary>
	/// Uses Time.deltaTime directly rather than a passed value. For OBJECT actions the end step
	/// reads ctrl, so the object must still be registered when the action expires.
	/// </summary>
	void UpdateRunningActions () {
		int i = 0;
		while (i < m_running_actions.Count)
		{
			ScenarioAction ra = m_running_actions[i];
			_scenario_action action = ra.template;
			
			ra.life -= Time.deltaTime;
			if (ra.life <= 0) {
				ScenarioObject_ctrl ctrl = null;
				if (objects_ctrl.ContainsKey(action.idobject)) {
					ctrl = objects_ctrl[action.idobject];
				}
				if (action.type == EnumScenarioAction.OBJECT)
				{
					if (action.sub_type == "fadein") {
					}
					else if (action.sub_type == "fadeout") {
						// Fade-out ends by deactivating the role image; fadein needs no end step.
						ctrl.texRole.gameObject.SetActive(false);
					}
					else if (action.sub_type == "move") {
					}
					else if (action.sub_type == "image") {
					}
					else if (action.sub_type == "deactive") {
					}
					else if (action.sub_type == "active") {
					}
					else if (action.sub_type == "shakex") {
						ctrl.Normal();
					}
					else if (action.sub_type == "shakey") {
						ctrl.Normal();
					}
					else if (action.sub_type == "scale") {
						ctrl.Normal();
					}
					else if (action.sub_type == "wonder") {
						ctrl.objWonder.SetActive(false);
					}
					else if (action.sub_type == "confuse") {
						ctrl.objConfuse.SetActive(false);
					}
					else if (action.sub_type == "attack") {
						ctrl.objAttack.SetActive(false);
					}
					else if (action.sub_type == "damage") {
						ctrl.Normal();
					}
					else if (action.sub_type == "evade") {
						ctrl.Normal();
					}
				}
				else if (action.type == EnumScenarioAction.BACKGROUND)
				{
					if (action.sub_type == "image") {
					}
					else if (action.sub_type == "shake") {
						ChangeObject (texBG.gameObject, objNormal);
					}
					else if (action.sub_type == "enlarge") {
						ChangeObject (texBG.gameObject, objNormal);
					}
					else if (action.sub_type == "normal") {
						// normal and bgnormal hide their overlay when done, while white, black,
						// color and bgcolor leave it showing in its final color.
						sprColor.gameObject.SetActive(false);
					}
					else if (action.sub_type == "bgnormal") {
						sprBGColor.gameObject.SetActive(false);
					}
				}
				else if (action.type == EnumScenarioAction.CONTENT)
				{
					if (action.sub_type == "shake") {
						ChangeObject (objContent, objContentNormal);
					}
				}
				else if (action.type == EnumScenarioAction.BGM)
				{
				}
				else if (action.type == EnumScenarioAction.SCENARIO_VOICE)
				{
				}
				m_running_actions.RemoveAt(i);
			}
			else
			{
				++i;
			}
		}
	}

	/// <summary>
	/// Restarts the tweens under the target parent, hides obj's current parent, moves obj under
	/// parent and activates parent. Swapping parents this way switches which set of tweens drives
	/// the object.
	/// </summary>
	private void ChangeObject(GameObject obj, GameObject parent) {
		ResetObject (parent);
		if (obj.transform.parent != parent) {
			obj.transform.parent.gameObject.SetActive(false);
			obj.transform.parent = parent.transform;
			parent.SetActive(true);
		}
	}

	/// <summary>
	/// Restarts every UITweener on obj and its children from the beginning and plays it forward.
	/// </summary>
	private void ResetObject(GameObject obj) {
		UITweener[] tweeners = obj.GetComponentsInChildren<UITweener>();
		if (tweeners!=null) {
			for (int i=0;i<tweeners.Length;i++) {
				tweeners[i].ResetToBeginning();
				tweeners[i].PlayForward();
			}
		}
		tweeners = obj.GetComponents<UITweener>();
		if (tweeners!=null) {
			for (int i=0;i<tweeners.Length;i++) {
				tweeners[i].ResetToBeginning();
				tweeners[i].PlayForward();
			}
		}
	}

	/// <summary>
	/// t is in milliseconds. With t 0 the overlay is set to ec at once and hidden if ec is clear,
	/// and no running entry is added. Otherwise the TweenColor runs from sc to ec over t/1000 s
	/// (t=500 gives 0.5 s), and a running entry of the same length makes NextSection wait for it.
	/// </summary>
	void action_color (_scenario_action action, Color sc, Color ec, int t) {
		TweenColor tween = sprColor.gameObject.GetComponent<TweenColor>();
		if (t == 0) {
			tween.enabled = false;
			sprColor.color = ec;
			if (ec == Color.clear) {
				sprColor.gameObject.SetActive(false);
				return;
			} else {
				sprColor.gameObject.SetActive(true);
			}
		} else {
			ResetObject(sprColor.gameObject);
			sprColor.color = sc;
			tween.enabled = true;
			tween.from = sc;
			tween.to = ec;
			sprColor.gameObject.SetActive(true);
			tween.duration = t / 1000f;
			m_running_actions.Add(new ScenarioAction(action,tween.duration, texBG.gameObject));
		}
	}
	
	void action_bgcolor (_scenario_action action, Color sc, Color ec, int t) {
		TweenColor tween = sprBGColor.gameObject.GetComponent<TweenColor>();
		if (t == 0) {
			tween.enabled = false;
			sprBGColor.color = ec;
			if (ec == Color.clear) {
				sprBGColor.gameObject.SetActive(false);
				return;
			} else {
				sprBGColor.gameObject.SetActive(true);
			}
		} else {
			ResetObject(sprBGColor.gameObject);
			sprBGColor.color = sc;
			tween.enabled = true;
			tween.from = sc;
			tween.to = ec;
			sprBGColor.gameObject.SetActive(true);
			tween.duration = t / 1000f;
			m_running_actions.Add(new ScenarioAction(action,tween.duration, texBG.gameObject));
		}
	}

	/// <summary>
	/// A scenario with no sections returns straight away. Otherwise UpdateActions(0) starts every
	/// action with delay 0 in the same frame the section is set.
	/// </summary>
	public void Init (ScenarioUI ui) {
		this.parentUI = ui;
		m_scenario = ui.scenario;
		m_section_idx = 0;
		sprColor.gameObject.SetActive(false);
		sprBGColor.gameObject.SetActive(false);
		if (m_scenario.template.m_scenario_sections.Count > m_section_idx) {
			SetSection();
			UpdateActions(0);
		} else {
			_Return();
		}
	}
	
	/// <summary>
	/// The gates run in order: the section's duration in milliseconds, any pending or running
	/// actions, then an unfinished typewriter, which the first tap completes instead of advancing.
	/// </summary>
	public void NextSection () {
		if (m_section_time*1000 < m_section.duration) {
			return;
		}
		if (m_running_actions.Count > 0 || m_actions.Count > 0) {
			return;
		}
		if (typewriter.gameObject.activeSelf && typewriter.isActive) {
			typewriter.Finish ();
			return;
		}
		// The next_section jump is only tried when a section exists after the current index. If
		// the id is not found, play falls through to the next index, and past the last section the
		// scenario returns.
		if (m_scenario.template.m_scenario_sections.Count > m_section_idx+1) {
			if (m_section.next_section > 0) {
				for (int q=0;q<m_scenario.template.m_scenario_sections.Count;q++) {
					if (m_section.next_section == m_scenario.template.m_scenario_sections[q].id) {
						m_section_idx = q;
						SetSection();
						return;
					}
				}
			}
			m_section_idx++;
			SetSection();
		} else {
			_Return();
		}
	}

	/// <summary>
	/// Jumps to the section with the given id. An id that matches no section falls back to
	/// NextSection, which still applies its gates.
	/// </summary>
	public void ChangeSection(uint idsection) {
		btnNext.gameObject.SetActive (true);
		for (int q=0;q<m_scenario.template.m_scenario_sections.Count;q++) {
			if (idsection == m_scenario.template.m_scenario_sections[q].id) {
				m_section_idx = q;
				SetSection();
				return;
			}
		}
		NextSection ();
	}

	public void Return() {
		// Sets the static skip flag on ScenarioUI before leaving, which _Return alone does not do.
		ScenarioUI.scenario_skip = true;
		_Return ();
	}

	void _Return() {
		// Zeroing every life makes the UpdateRunningActions call below run each end step now, so
		// objects and overlays are restored before the UI returns.
		for (int i = 0; i < m_running_actions.Count; ++i) {
			ScenarioAction ra = m_running_actions[i];
			ra.life = 0;
		}
		UpdateRunningActions();
		parentUI.Return();
	}

	public void SetSection () {
		m_section_time = 0;
		m_section = m_scenario.template.m_scenario_sections[m_section_idx];
		lbName.text = m_section.name;
		// Name spacing depends on character count: 2 gives 18, 3 gives 10, 4 gives 5, and any
		// other length gives 2.
		if (m_section.name.Length == 2) {
			lbName.spacingX = 18;
		} else if (m_section.name.Length == 3) {
			lbName.spacingX = 10;
		} else if (m_section.name.Length == 4) {
			lbName.spacingX = 5;
		} else {
			lbName.spacingX = 2;
		}
		if (m_section.after_action) {
			btnNext.gameObject.SetActive (false);
			lbContent.gameObject.SetActive (false);
		} else {
			btnNext.gameObject.SetActive (true);
			lbContent.gameObject.SetActive (true);
			lbContent.text = m_section.content;
			typewriter.ResetToBeginning();
		}
		objPress.SetActive (false);
		foreach (var ao in objects_ctrl.Values) {
			// For an object with sort_id n, bit n of flag_bits sets it active, bit n+16 sets it
			// visible, and bit n of flag2_bits flips it. Example: sort_id 3 reads mask 8 for
			// active and 524288 for visible.
			if ((m_section.flag_bits & (1 << ao.m_object.sort_id)) != 0) {
				ao.Active ();
			} else {
				ao.Deactive();
			}
			if ((m_section.flag_bits & (1 << (ao.m_object.sort_id+16))) != 0) {
				ao.Visible ();
			} else {
				ao.Invisible ();
			}
			if ((m_section.flag2_bits & (1 << ao.m_object.sort_id)) != 0) {
				ao.Flip (true);
			} else {
				ao.Flip (false);
			}
		}
		m_actions.Clear ();
		for (int i=0;i<m_section.m_scenario_actions.Count;i++) {
			if (m_section.m_scenario_actions[i].type == EnumScenarioAction.SCENARIO_VOICE) {
				// param1 of a voice action names its language. An empty value and "chinese" count
				// as the same on either side, so a voice is queued only when it matches
				// Global.voice_language_name.
				if ((m_section.m_scenario_actions[i].param1 == Global.voice_language_name)
				    ||(m_section.m_scenario_actions[i].param1 == string.Empty && Global.voice_language_name == "chinese")
				    ||(m_section.m_scenario_actions[i].param1 == "chinese" && Global.voice_language_name == string.Empty)) {
					m_actions.Add(m_section.m_scenario_actions[i]);
				}
			} else {
				m_actions.Add(m_section.m_scenario_actions[i]);
			}
		}
		for (int i=0;i<m_options.Count;i++) {
			m_options[i].Destroy();
		}
		m_options.Clear ();
		// Options are placed at x 568, from y -240 down in steps of 100, or from -220 in steps of
		// 90 when there are more than two. Example with three options: y -220, -310, -400. They
		// start hidden until ContentFinish.
		int oft = -240;
		int gap = 100;
		if (m_section.m_scenario_options.Count > 2) {
			oft = -220;
			gap = 90;
		}
		for (int i=0;i<m_section.m_scenario_options.Count;i++) {
			GameObject obj = parentUI.NewOption();
			if (obj != null) {
				ScenarioOption_ctrl ctrl = obj.GetComponent<ScenarioOption_ctrl>();
				ctrl.parentCtrl = this;
				ctrl.m_option = m_section.m_scenario_options[i];
				ctrl.lbContent.text = ctrl.m_option.content;
				ctrl.transform.localPosition = new Vector3 (((768)-200), (oft-i*gap), 0);
				obj.SetActive(false);
				m_options.Add(ctrl);
			}
		}
	}

	/// <summary>
	/// With options, all are shown and the next button is hidden, so the player has to choose one;
	/// without options, the press prompt is shown instead.
	/// </summary>
	public void ContentFinish() {
		if (m_options.Count > 0) {
			for (int i=0;i<m_options.Count;i++) {
				m_options[i].gameObject.SetActive(true);
			}
			btnNext.gameObject.SetActive(false);
		} else {
			objPress.SetActive(true);
		}
	}

	public void AddObject(uint id, ScenarioObject_ctrl obj) {
		// Assigning by index, a second object with the same id replaces the first in the map.
		objects_ctrl [id] = obj;
	}

	/// <summary>
	/// Destroys option and object GameObjects and empties all four collections, so a scenario can
	/// be rebuilt from scratch.
	/// </summary>
	public void Clear () {
		for (int i=0;i<m_options.Count;i++) {
			Destroy(m_options[i].gameObject);
		}
		m_options.Clear ();
		foreach (ScenarioObject_ctrl obj in objects_ctrl.Values) {
			Destroy(obj.gameObject);
		}
		objects_ctrl.Clear();
		m_actions.Clear ();
		m_running_actions.Clear ();
	}
}
