/*
 * Runs a preview scene where a user picks a character model, mount, weapons, platform, platform
 * effect, light and animations from NGUI toggle menus. When a main toggle is switched on, the
 * shared content grid is cleared and filled with one button per non-null list entry. Clicking a
 * button calls the matching handler with that entry's array index, and "None" buttons pass -1.
 * Handlers spawn prefab copies into the "InGUI 3D" layer, keep the current model, mount, platform
 * and effect in fields, and parent them under the anchor or under the mount. Dragging with the
 * left mouse button spins the anchor.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class AnimViewer : MonoBehaviour 
{
	public RuntimeAnimatorController[] animator_list;
	public string[]					   anim_states;
	public GameObject[]				   weapon_list;
	public GameObject[]				   mount_list;
	public GameObject[]				   platform_list;
	public GameObject[]				   platform_eff_list;
	public GameObject[]				   model_list;
	public GameObject[]				   light_list;
	[HideInInspector]
	public string[]					   role_list;
	/// <summary>
	/// Root that spawned objects are parented to; Update rotates it, and animStateClicked
	/// broadcasts messages to everything under it.
	/// </summary>
	public Transform 				   anchor;
	public float 					   horizon_speed = 10f;

	private GameObject				   model_go_;
	private GameObject				   mount_go_;
	private GameObject				   platform_go_;
	private GameObject				   platform_eff_go_;
	/// <summary>
	/// Layer index read once in Awake and applied by InstantiateInLayer to every spawned copy.
	/// </summary>
	private int						   layer_index;

	/// <summary>
	/// Animator control on the current model, replaced each time modelClicked spawns a new model.
	/// </summary>
	private BasicAnimatorControl	   ctrl_;
	private AttachPointContainer	   attach_point_;

	public GameObject				   btn_source;

	public UIGrid					   content_grid;
	public UIToggle					   model_button;
	public UIToggle					   lefthand_button;
	public UIToggle					   righthand_button;
	public UIToggle					   mount_button;
	public UIToggle					   back_button;
	public UIToggle					   platform_button;
	public UIToggle					   platform_eff_button;
	public UIToggle					   animator_button;
	public UIToggle					   anim_stat_button;
	public UIToggle					   light_button;
	public UIToggle					   mount_anim_button;
	public UIToggle					   aa_button;

	public RuntimeAnimatorController[] mount_animator;
	public TextAsset				   db_template;

	delegate void ButtonIndexCallback(int index);

	/// <summary>
	/// Set when a held bool state (down, daze, block, channel) was turned on, so the next triggered
	/// state sends StandUp first to release it.
	/// </summary>
	bool							   has_bool_flag_on = false;

	static Dictionary<string, int>	   ih = null;

	void Awake ()
	{
		Debug.Log("Time scale = " + Time.timeScale);
		Time.timeScale = 1;
		// NameToLayer returns -1 if no layer has this name.
		layer_index = LayerMask.NameToLayer("InGUI 3D");
	}

	void OnEnable ()
	{
		// mainToggleAdd clears each toggle's listeners before adding its own, so running OnEnable
		// again does not stack duplicate handlers.
		mainToggleAdd (model_button.onChange, delegate() {
			if (UIToggle.current.value) {
				addButtonTemplate (role_list, content_grid.gameObject, modelClicked);
			}
		});

		mainToggleAdd (animator_button.onChange, delegate() {
			if (UIToggle.current.value) {
				addButtonTemplate (animator_list, content_grid.gameObject, animatorClicked);
			}
		});

		mainToggleAdd (mount_anim_button.onChange, delegate () {
			if (UIToggle.current.value) {
				addButtonTemplate (mount_animator, content_grid.gameObject, mountAnimatorClicked);
			}
		});

		mainToggleAdd (lefthand_button.onChange, delegate () {
			if (UIToggle.current.value) {
				// The "None" button is added before the list buttons, so it comes first in the
				// grid; it passes -1 to empty the slot.
				createButton(content_grid.gameObject, "None", delegate() {
					weaponLeftClicked(-1);
				});
				addButtonTemplate (weapon_list, content_grid.gameObject, weaponLeftClicked);
			}
		});
		
		mainToggleAdd (righthand_button.onChange, delegate () {
			if (UIToggle.current.value) {
				createButton(content_grid.gameObject, "None", delegate() {
					weaponRightClicked (-1);
				});
				addButtonTemplate(weapon_list, content_grid.gameObject, weaponRightClicked);
			}
		});
		
		mainToggleAdd (back_button.onChange, delegate () {
			if (UIToggle.current.value) {
				createButton(content_grid.gameObject, "None", delegate() {
					weaponBackClicked (-1);
				});
				addButtonTemplate(weapon_list, content_grid.gameObject, weaponBackClicked);
			}
		});

		mainToggleAdd (anim_stat_button.onChange, delegate () {
			if (UIToggle.current.value) {
				addButtonTemplate (anim_states, content_grid.gameObject, animStateClicked);
			}
		});

		mainToggleAdd (platform_button.onChange, delegate () {
			if (UIToggle.current.value) {
				createButton(content_grid.gameObject, "None", delegate() {
					golistClicked(-1, null, ref platform_go_);
				});
				addButtonTemplate(platform_list, content_grid.gameObject, delegate (int index) {
					golistClicked (index, platform_list, ref platform_go_);
				});
			}
		});

		mainToggleAdd (platform_eff_button.onChange, delegate () {
			if (UIToggle.current.value) {
				createButton(content_grid.gameObject, "None", delegate() {
					golistClicked(-1, null, ref platform_eff_go_);
				});
				addButtonTemplate(platform_eff_list, content_grid.gameObject, delegate (int index) {
					golistClicked (index, platform_eff_list, ref platform_eff_go_);
				});
			}
		});

		mainToggleAdd (light_button.onChange, delegate () {
			if (UIToggle.current.value) {
				createButton(content_grid.gameObject, "None", delegate() {
					lightClicked(-1);
				});
				addButtonTemplate(light_list, content_grid.gameObject, lightClicked);
			}
		});

		mainToggleAdd (mount_button.onChange, delegate() {
			if (UIToggle.current.value) {
				createButton(content_grid.gameObject, "None", delegate() {
					mountClicked(-1);
				});
				addButtonTemplate(mount_list, content_grid.gameObject, mountClicked); 
			}
		});

		EventDelegate.Add (aa_button.onChange, delegate() {
			// Checked gives 8 samples, unchecked turns anti-aliasing off.
			QualitySettings.antiAliasing = aa_button.value ? 8 : 0;
		});
	}

	void addButtonTemplate<T>(T[] item_array, GameObject parent, ButtonIndexCallback cb) where T : UnityEngine.Object
	{
		for (int i = 0; i < item_array.Length; ++ i) {
			if (item_array[i] != null) {
				// Per-iteration copy so each delegate keeps its own index. Null entries get no
				// button, but indexes still refer to the original array: {a, null, c} gives
				// buttons passing 0 and 2.
				int temp = i;
				createButton (parent, item_array[i].name, delegate() {
					cb(temp);
				});
			}
		}
	}

	void addButtonTemplate(string[] item_array, GameObject parent, ButtonIndexCallback cb)
	{
		for (int i = 0; i < item_array.Length; ++ i) {
			if (item_array[i] != null) {
				int temp = i;
				createButton(parent, item_array[i], delegate() {
					cb(temp);
				});
			}
		}
	}

	void modelClicked (int index)
	{
		if (model_list [index] != null) {
			// The old model's animator controller is carried over to the new model, so the chosen
			// animation set survives a model swap.
			RuntimeAnimatorController anim_ctrl = null;
			if (model_go_ != null) {
				Animator temp = model_go_.GetComponent<Animator>();
				if (temp != null) {
					anim_ctrl = temp.runtimeAnimatorController;
				}
			}

			// The old attach point is kept so that held objects can be moved onto the new model
			// before the old one is destroyed.
			AttachPointContainer old_ap = attach_point_;
			GameObject new_go = InstantiateInLayer (model_list [index]);
			ctrl_ = NGUITools.AddMissingComponent<BasicAnimatorControl>(new_go);
			if (ctrl_ != null && anim_ctrl != null) {
				ctrl_.SetAnimationController (anim_ctrl);
			}
			attach_point_ = new_go.GetComponent<AttachPointContainer>();
			if (old_ap != null) {
				if (old_ap.LeftHandObject != null) {
					// Copies the held object into the new model's slot, then destroys the old
					// instance.
					attach_point_.LeftHandObject = InstantiateInLayer (old_ap.LeftHandObject);
					Destroy (old_ap.LeftHandObject);
				}
				
				if (old_ap.RightHandObject != null) {
					attach_point_.RightHandObject = InstantiateInLayer (old_ap.RightHandObject);
					Destroy (old_ap.RightHandObject);
				}
				
				if (old_ap.BackObject != null) {
					attach_point_.BackObject = InstantiateInLayer(old_ap.BackObject);
					Destroy (old_ap.BackObject);
				}
			}
			Destroy(model_go_);
			model_go_ = new_go;

			if (mount_go_ != null) {
				// The mount anchor is tried in order: the named child path, then "Bip001", then
				// the mount's own transform.
				Transform mount_anchor = mount_go_.transform.Find ("Bip001/Bip001 Prop3");
				if (mount_anchor == null) {
					mount_anchor = mount_go_.transform.Find ("Bip001");
				}
				if (mount_anchor == null) {
					mount_anchor = mount_go_.transform;
				}

				model_go_.transform.parent = mount_anchor;
				// World rotation is copied from the mount, so the rider faces the mount's way
				// whichever bone it hangs from.
				model_go_.transform.rotation = mount_go_.transform.rotation;
			} else {
				model_go_.transform.parent = anchor;
				model_go_.transform.localRotation = Quaternion.identity;
			}
		}
	}

	void golistClicked (int index, GameObject[] go_list, ref GameObject go_ref)
	{
		// Any current object is destroyed first, so each slot holds at most one instance; index -1
		// leaves the slot empty.
		Destroy (go_ref);
		go_ref = null;
		if (index >= 0 && go_list [index] != null) {
			go_ref = InstantiateInLayer (go_list [index]);
			// The copy is parented to the anchor with zero local rotation, so it turns with the
			// anchor.
			go_ref.transform.parent = anchor;
			go_ref.transform.localRotation = Quaternion.identity;
		}
	}

	void mountClicked (int index)
	{
		RuntimeAnimatorController anim_ctrl = null;
		if (mount_go_ != null) {
			Animator animator = mount_go_.GetComponent<Animator> ();
			if (animator != null) {
				anim_ctrl = animator.runtimeAnimatorController;
			}
		}

		// The model is moved back to the anchor before the mount is replaced, because destroying
		// the mount would also destroy the children under it.
		if (model_go_ != null) {
			model_go_.transform.parent = anchor;
			model_go_.transform.localRotation = Quaternion.identity;
		}

		golistClicked (index, mount_list, ref mount_go_);

		// The previous mount's controller is given to the new mount, so a chosen mount animation
		// persists across mount swaps.
		if (mount_go_ != null && anim_ctrl != null) {
			BasicAnimatorControl ctrl = NGUITools.AddMissingComponent<BasicAnimatorControl> (mount_go_);
			ctrl.SetAnimationController (anim_ctrl);
		}

		if (model_go_ != null && mount_go_ != null) {
			Transform mount_anchor = mount_go_.transform.Find ("Bip001/Bip001 Prop3");
			if (mount_anchor == null) {
				mount_anchor = mount_go_.transform.Find ("Bip001");
			}
			if (mount_anchor == null) {
				mount_anchor = mount_go_.transform;
			}
			
			model_go_.transform.parent = mount_anchor;
			model_go_.transform.rotation = mount_go_.transform.rotation;
		}
	}

	void animatorClicked (int index)
	{
		// This only has an effect once a model exists, because ctrl_ is set by modelClicked.
		if (ctrl_ != null && animator_list [index] != null) {
			ctrl_.SetAnimationController (animator_list [index]);
		}
	}

	void mountAnimatorClicked (int index)
	{
		if (mount_go_ != null) {
			BasicAnimatorControl ctrl = mount_go_.GetComponent<BasicAnimatorControl>();
			if (ctrl != null && mount_animator[index] != null) {
				ctrl.SetAnimationController (mount_animator[index]);
			}
		}
	}

	void weaponLeftClicked (int index)
	{
		// An index of -1 or a null entry clears the slot. Otherwise a weapon is spawned only if
		// the attach point's left_hand test passes.
		if (index < 0 || weapon_list [index] == null) {
			attach_point_.LeftHandObject = null;
		} else if (attach_point_.left_hand) {
			attach_point_.LeftHandObject = InstantiateInLayer (weapon_list [index]);
		}
	}
	
	void weaponRightClicked (int index)
	{
		if (index < 0 || weapon_list [index] == null) {
			attach_point_.RightHandObject = null;
		} else if (attach_point_.left_hand) {
			attach_point_.RightHandObject = InstantiateInLayer (weapon_list [index]);
		}
	}

	void weaponBackClicked (int index)
	{
		// A back weapon is spawned only if the model has a back_anchor; -1 clears the slot.
		if (index < 0 || weapon_list [index] == null) {
			attach_point_.BackObject = null;
		} else if (attach_point_.back_anchor) {
			attach_point_.BackObject = InstantiateInLayer (weapon_list [index]);
		}
	}

	void animStateClicked (int index)
	{
		switch (anim_states [index]) {
		case "stand":
			anchor.BroadcastMessage ("StandUp", SendMessageOptions.DontRequireReceiver);
			break;

		case "walk":
			// Sends a forward movement of 2 on z to whatever under the anchor handles SetMovement.
			anchor.BroadcastMessage ("SetMovement", new Vector3(0f, 0f, 2f), SendMessageOptions.DontRequireReceiver);
			break;

		case "damage":
			anchor.BroadcastMessage ("Damage", SendMessageOptions.DontRequireReceiver);
			break;

		case "down":
		case "daze":
		case "block":
		case "channel":
			// StandUp is sent before BoolAnimationOn so that switching between two held states
			// releases the previous one.
			anchor.BroadcastMessage ("StandUp", SendMessageOptions.DontRequireReceiver);
			anchor.BroadcastMessage ("BoolAnimationOn", anim_states [index], SendMessageOptions.DontRequireReceiver);
			has_bool_flag_on = true;
			break;

		default:
			if (has_bool_flag_on) {
				anchor.BroadcastMessage ("StandUp", SendMessageOptions.DontRequireReceiver);
				has_bool_flag_on = false;
			}
			// Any other state name is sent as a trigger; a held bool state is released first.
			anchor.BroadcastMessage ("TriggerAnimation", anim_states [index], SendMessageOptions.DontRequireReceiver);
			break;
		}
	}

	void lightClicked (int index)
	{
		for (int i = 0; i < light_list.Length; ++ i) {
			// Only the light at index stays active; -1 turns every light off.
			light_list[i].SetActive(i == index);
		}
	}

	void clearChildren (Transform t)
	{
		foreach (Transform child in t) {
			Destroy(child.gameObject);
		}
	}

	void mainToggleAdd (List<EventDelegate> list, EventDelegate.Callback callback)
	{
		// Removes earlier listeners so OnEnable can call this again without adding handlers twice.
		list.Clear ();
		// Listeners run in order. This one clears the grid and shows or hides the grid and
		// scrollbar to match the toggle, then the callback fills the grid, then the last listener
		// lays it out.
		EventDelegate.Add(list, delegate() {
			clearChildren (content_grid.transform);
			content_grid.gameObject.SetActive(UIToggle.current.value);
			content_grid.transform.parent.GetComponent<UIScrollView>().verticalScrollBar.gameObject.SetActive(UIToggle.current.value);
		});
		EventDelegate.Add (list, callback);
		EventDelegate.Add (list, delegate() {
			if (UIToggle.current.value) {
				content_grid.repositionNow = true;
				content_grid.Reposition();
				// Sets the vertical scrollbar back to 0 after each refill.
				content_grid.transform.parent.GetComponent<UIScrollView>().verticalScrollBar.value = 0f;
			}
		});
	}

	UIButton createButton (GameObject parent, string name, EventDelegate.Callback cb)
	{
		// Clones the button template as a child of the grid; SetActive is called because the
		// template may be inactive.
		GameObject button = NGUITools.AddChild (parent, btn_source);
		button.SetActive (true);
		UILabel label = button.GetComponentInChildren<UILabel> ();
		if (label != null) {
			label.text = name;
		}

		UIButton ret = button.GetComponent<UIButton> ();
		if (ret != null && cb != null) {
			EventDelegate.Add (ret.onClick, cb);
		}

		// Returns null when the clone has no UIButton, in which case the callback is not attached.
		return ret;
	}

	GameObject InstantiateInLayer (GameObject obj)
	{
		GameObject ret = Instantiate (obj) as GameObject;
		if (ret != null) {
			// The layer is set on the copy, so every spawned object is placed in the layer read in
			// Awake.
			NGUITools.SetLayer (ret, layer_index);
		}

		return ret;
	}

	void Update ()
	{
		if (Input.GetMouseButton (0) && anchor != null) {
			// Yaw only, opposite to mouse motion: with horizon_speed 10 and a Mouse X of 0.5, the
			// anchor turns by -5 degrees this frame.
			anchor.Rotate(new Vector3(0f, -horizon_speed * Input.GetAxis("Mouse X"), 0f));
		}
	}
}
