/*
 * Drives an animation test scene. Start builds NGUI buttons cloned from btn_source that swap the
 * Animator controller on the model or the mount, and wires four slot buttons that open or close
 * lists of weapons and mounts. Picking a weapon instantiates it into an AttachPointContainer slot
 * on the model. Picking a mount instantiates it, moves it to where the model stands and parents
 * the model under it. ctrl_ is the shared state: it points at the BasicAnimatorControl of
 * whichever object is the root of the pair, and both the mouse-drag rotation in Update and the
 * public action methods act on it.
 */
using UnityEngine;

public class AnimatorTest : MonoBehaviour
{
	/// <summary>
	/// Degrees of Y rotation per unit of the "Mouse X" axis while the left mouse button is held;
	/// see Update.
	/// </summary>
	public float horizon_speed = 10;
	public RuntimeAnimatorController[] animator_list;
	public RuntimeAnimatorController[] mount_animator;
	public GameObject[] weapon_list;
	public GameObject[] mount_list;

	public GameObject model_go_;
	/// <summary>
	/// Current mount instance, or null when the model stands on its own; only attach_mount creates
	/// and destroys it.
	/// </summary>
	GameObject mount_go_;

	/// <summary>
	/// Target of the rotation and of every broadcast message; attach_mount moves it from the model
	/// to the mount and back.
	/// </summary>
	BasicAnimatorControl ctrl_;
	AttachPointContainer attach_point_;

	public UIGrid animator_grid;
	public UIGrid mount_animator_grid;
	public GameObject btn_source;

	public UIGrid lefthand_grid;
	public UIGrid righthand_grid;
	public UIGrid mount_grid;
	public UIGrid back_grid;

	public UIButton lefthand_button;
	public UIButton righthand_button;
	public UIButton mount_button;
	public UIButton back_button;

	/// <summary>
	/// Toggle states for the dead, daze, block and channel actions; each call flips one of them and
	/// sends the matching on or off message.
	/// </summary>
	bool down_;
	bool daze_;
	bool block_;
	bool channel_;

	/// <summary>
	/// Grids that close each other when one opens. back_grid is not listed, so it can stay open
	/// alongside the others and opening it closes none of them.
	/// </summary>
	UIGrid[] grid_list = new UIGrid[3];

	// Use this for initialization
	void Start ()
	{
		Debug.Log("Time scale = " + Time.timeScale);
		// Logs the previous value, then forces normal game speed so the animations play even if
		// the scale was left at another value.
		Time.timeScale = 1.0f;
		for (int i = 0; i < animator_list.Length; ++i) {
			GameObject go = NGUITools.AddChild(animator_grid.gameObject, btn_source);
			go.transform.Find("Label").GetComponent<UILabel>().text = animator_list[i].name;
			go.SetActive(true);
			// Copies the loop counter so each button's lambda keeps its own index; capturing i
			// directly would give every button the final value of i.
			int index = i;
			EventDelegate.Add(go.GetComponent<UIButton>().onClick, 
				() => {
					// These buttons act on model_go_ directly, so they keep working while the
					// model rides a mount.
					Animator ani = model_go_.GetComponent<Animator>();
					if (ani != null) {
						ani.runtimeAnimatorController = animator_list[index];
					}
				});
		}

		for (int i = 0; i < mount_animator.Length; ++i) {
			GameObject go = NGUITools.AddChild(mount_animator_grid.gameObject, btn_source);
			go.transform.Find("Label").GetComponent<UILabel>().text = mount_animator[i].name;
			go.SetActive(true);
			int index = i;
			EventDelegate.Add(go.GetComponent<UIButton>().onClick, 
				() => {
				// Does nothing while no mount exists.
				if (mount_go_ != null) {
					Animator ani = mount_go_.GetComponent<Animator>();
						if (ani != null) {
							ani.runtimeAnimatorController = mount_animator[index];
						}
					}
				});
		}
		mount_animator_grid.repositionNow = true;

		if (model_go_ != null) {
			// Searches the children first and adds the component to the model root only when none
			// is found, so the test always has a controller to drive.
			ctrl_ = model_go_.GetComponentInChildren<BasicAnimatorControl>(); // input控制
			if (ctrl_ == null) {
				ctrl_ = model_go_.AddComponent<BasicAnimatorControl>();
			}

			attach_point_ = model_go_.GetComponent<AttachPointContainer>();
		}

		grid_list[0] = lefthand_grid;
		grid_list[1] = righthand_grid;
		grid_list[2] = mount_grid;
		EventDelegate.Add(lefthand_button.GetComponent<UIButton>().onClick, () => {
			// Each slot button toggles its list: an empty grid is filled, and a filled grid is
			// cleared.
			if (lefthand_grid.transform.childCount == 0) {
				ShowWeaponList(lefthand_grid);
			} else {
				close_grid(lefthand_grid);
			}
		});

		EventDelegate.Add(righthand_button.GetComponent<UIButton>().onClick, () => {
			if (righthand_grid.transform.childCount == 0) {
				ShowWeaponList(righthand_grid);
			} else {
				close_grid(righthand_grid);
			}
		});

		EventDelegate.Add(mount_button.GetComponent<UIButton>().onClick, () => {
			if (mount_grid.transform.childCount == 0) {
				ShowMountList(mount_grid);
			} else {
				close_grid(mount_grid);
			}
		});

		EventDelegate.Add(back_button.GetComponent<UIButton>().onClick, () => {
			if (back_grid.transform.childCount == 0) {
				ShowWeaponList(back_grid);
			} else {
				close_grid(back_grid);
			}
		});
	}

	void ShowWeaponList(UIGrid grid) {
		// Clears every other grid in grid_list first, so only one of those lists is open at a
		// time.
		for (int i = 0; i < grid_list.Length; ++i) {
			if (grid_list[i] != grid && grid_list[i] != null) {
				close_grid(grid_list[i]);
			}
		}
			
		{
			// The first entry is always "None", which empties the slot.
			GameObject go = NGUITools.AddChild(grid.gameObject, btn_source);
			go.transform.Find("Label").GetComponent<UILabel>().text = "None";
			go.SetActive(true);
			EventDelegate.Add(go.GetComponent<UIButton>().onClick, 
				() => {
					attach_weapon(grid, null);
				});
		}

		for (int i = 0; i < weapon_list.Length; ++i) {
			if (weapon_list[i] != null) {
				GameObject go = NGUITools.AddChild(grid.gameObject, btn_source);
				go.transform.Find("Label").GetComponent<UILabel>().text = weapon_list[i].name;
				go.SetActive(true);
				// Local copy so each lambda attaches its own prefab rather than the last one in
				// the loop.
				GameObject weapon = weapon_list[i];
				EventDelegate.Add(go.GetComponent<UIButton>().onClick, 
					() => {
						attach_weapon(grid, weapon);
					});
			}
		}
		// Lays the new buttons out at once.
		grid.Reposition();
	}

	void ShowMountList(UIGrid grid) {
		// Same layout as ShowWeaponList, but its entries call attach_mount.
		for (int i = 0; i < grid_list.Length; ++i) {
			if (grid_list[i] != grid && grid_list[i] != null) {
				close_grid(grid_list[i]);
			}
		}
			
		{
			GameObject go = NGUITools.AddChild(grid.gameObject, btn_source);
			go.transform.Find("Label").GetComponent<UILabel>().text = "None";
			go.SetActive(true);
			EventDelegate.Add(go.GetComponent<UIButton>().onClick, 
				() => {
					attach_mount(grid, null);
				});
		}

		for (int i = 0; i < mount_list.Length; ++i) {
			if (mount_list[i] != null) {
				GameObject go = NGUITools.AddChild(grid.gameObject, btn_source);
				go.transform.Find("Label").GetComponent<UILabel>().text = mount_list[i].name;
				go.SetActive(true);
				GameObject mount = mount_list[i];
				EventDelegate.Add(go.GetComponent<UIButton>().onClick, 
					() => {
						attach_mount(grid, mount);
					});
			}
		}
		grid.Reposition();
	}

	/// <summary>
	/// Chooses the slot by which grid the clicked button belongs to. A copy of the prefab is passed
	/// to AttachPointContainer, whose setter destroys the previous object. Null empties the slot
	/// and restores the default button label. A grid that matches none of the three slots is only
	/// closed.
	/// </summary>
	void attach_weapon(UIGrid grid, GameObject go) {
		if (grid == lefthand_grid) {
			if (go != null) {
				attach_point_.LeftHandObject = Instantiate(go) as GameObject;
				lefthand_button.transform.Find("Label").GetComponent<UILabel>().text = go.name;
			} else {
				attach_point_.LeftHandObject = null;
				lefthand_button.transform.Find("Label").GetComponent<UILabel>().text = "Left";
			}
		} else if (grid == righthand_grid) {
			if (go != null) {
				attach_point_.RightHandObject = Instantiate(go) as GameObject;
				righthand_button.transform.Find("Label").GetComponent<UILabel>().text = go.name;
			} else {
				attach_point_.RightHandObject = null;
				righthand_button.transform.Find("Label").GetComponent<UILabel>().text = "Right";
			}
		} else if (grid == back_grid) {
			if (go != null) {
				attach_point_.BackObject = Instantiate(go) as GameObject;
				back_button.transform.Find("Label").GetComponent<UILabel>().text = go.name;
			} else {
				attach_point_.BackObject = null;
				back_button.transform.Find("Label").GetComponent<UILabel>().text = "Back";
			}
		}
		close_grid(grid);
	}
		
	/// <summary>
	/// Destroy is deferred to the end of the frame, so destroying children while iterating the
	/// transform works, but childCount still counts them until then.
	/// </summary>
	void close_grid(UIGrid grid) {
		foreach (Transform t in grid.transform) {
			GameObject.Destroy(t.gameObject);
		}
	}

	/// <summary>
	/// With null, it puts the model back under this object, destroys the mount and makes the
	/// model's controller the target again. Otherwise it replaces any existing mount, places the
	/// new one at the model's pose and parent, and then parents the model to an anchor inside it.
	/// </summary>
	void attach_mount(UIGrid grid, GameObject go) {
		if (go == null) {
			if (model_go_ != null) {
				model_go_.transform.parent = this.transform;
				if (mount_go_ != null) {
					Destroy(mount_go_);
				}
				ctrl_ = NGUITools.AddMissingComponent<BasicAnimatorControl>(model_go_);
			}
			mount_button.transform.Find("Label").GetComponent<UILabel>().text = "Mount";
		} else {
			mount_button.transform.Find("Label").GetComponent<UILabel>().text = go.name;
			// Any mount already present is removed first, after the model is taken back off it.
			if (mount_go_ != null) {
				if (model_go_ != null) {
					// Destroying a GameObject also destroys its children, so the model must leave
					// the mount before Destroy.
					model_go_.transform.parent = this.transform;
				}
				Destroy(mount_go_);
			}
			mount_go_ = Instantiate(go) as GameObject;
			if (mount_go_ != null) {
				Animator ani = mount_go_.GetComponent<Animator>();
				// A new mount starts with the first mount controller whenever the list has one.
				if (ani != null && mount_animator.Length > 0) {
					ani.runtimeAnimatorController = mount_animator[0];
				}
				if (model_go_ != null) {
					// Rotation, parent and position are copied so the mount appears exactly where
					// the model stood.
					mount_go_.transform.rotation = model_go_.transform.rotation;
					mount_go_.transform.parent = model_go_.transform.parent;
					mount_go_.transform.position = model_go_.transform.position;

					// The anchor is looked up at this path, then at "Bip001", and finally falls
					// back to the mount root.
					Transform mount_transform = mount_go_.transform.Find("Bip001/Bip001 Prop3");
					if (mount_transform == null) {
						mount_transform = mount_go_.transform.Find("Bip001");
					}
					if (mount_transform == null) {
						mount_transform = mount_go_.transform;
					}
					// Assigning parent keeps the model's world position, so it stays where it is,
					// now under the anchor.
					model_go_.transform.parent = mount_transform;

				}
				// The mount becomes the controlled root. Because the model is now its descendant,
				// BroadcastMessage from the mount also reaches the model's components.
				ctrl_ = NGUITools.AddMissingComponent<BasicAnimatorControl>(mount_go_);
			}
		}
		close_grid(grid);
	}

	// Update is called once per frame
	void Update ()
	{
		// For example, with horizon_speed 10 and a Mouse X of 0.5, ctrl_ turns by -5 degrees about
		// Y in that frame.
		if (Input.GetMouseButton(0)) {
			if (ctrl_ != null) {
				ctrl_.transform.Rotate(new Vector3(0, -horizon_speed * Input.GetAxis("Mouse X"),0));
			}
		}
	}

	void reset() {
		// Broadcasts to ctrl_'s object and all its children; with DontRequireReceiver, no receiver
		// is required.
		ctrl_.BroadcastMessage("StandUp", SendMessageOptions.DontRequireReceiver);
	}

	public void attack1() {
		// Each attackN method sends "TriggerAnimation" with its own name as the argument.
		ctrl_.BroadcastMessage("TriggerAnimation", "attack1", SendMessageOptions.DontRequireReceiver);
	}

	public void attack2() {
		ctrl_.BroadcastMessage("TriggerAnimation", "attack2", SendMessageOptions.DontRequireReceiver);
	}

	public void attack3() {
		ctrl_.BroadcastMessage("TriggerAnimation", "attack3", SendMessageOptions.DontRequireReceiver);
	}

	public void attack4() {
		ctrl_.BroadcastMessage("TriggerAnimation", "attack4", SendMessageOptions.DontRequireReceiver);
	}

	public void attack5() {
		ctrl_.BroadcastMessage("TriggerAnimation", "attack5", SendMessageOptions.DontRequireReceiver);
	}

	public void attack6() {
		ctrl_.BroadcastMessage("TriggerAnimation", "attack6", SendMessageOptions.DontRequireReceiver);
	}

	public void attack7() {
		ctrl_.BroadcastMessage("TriggerAnimation", "attack7", SendMessageOptions.DontRequireReceiver);
	}

	public void attack8() {
		ctrl_.BroadcastMessage("TriggerAnimation", "attack8", SendMessageOptions.DontRequireReceiver);
	}

	public void damage() {
		ctrl_.BroadcastMessage("Damage", SendMessageOptions.DontRequireReceiver);
	}

	public void run() {
		// Sends a forward movement vector of (0, 0, 2) to SetMovement.
		ctrl_.BroadcastMessage("SetMovement", new Vector3(0, 0, 2.0f), SendMessageOptions.DontRequireReceiver);
	}

	public void dead() {
		// The assignment flips down_ before it is tested. The first call sends BoolAnimationOn
		// with "down", the second sends BoolAnimationOff, and so on alternately.
		ctrl_.BroadcastMessage((down_ = !down_) ? "BoolAnimationOn" : "BoolAnimationOff", "down", SendMessageOptions.DontRequireReceiver);
	}

	public void daze() {
		ctrl_.BroadcastMessage((daze_ = !daze_) ? "BoolAnimationOn" : "BoolAnimationOff", "daze", SendMessageOptions.DontRequireReceiver);
	}

	public void wait() {
		reset();
	}

	public void block() {
		ctrl_.BroadcastMessage((block_ = !block_) ? "BoolAnimationOn" : "BoolAnimationOff", "block", SendMessageOptions.DontRequireReceiver);
	}

	public void channel() {
		ctrl_.BroadcastMessage((channel_ = !channel_) ? "BoolAnimationOn" : "BoolAnimationOff", "channel", SendMessageOptions.DontRequireReceiver);
	}

	public void cast() {
		ctrl_.BroadcastMessage("TriggerAnimation", "cast");
	}

	public void charge() {
		ctrl_.BroadcastMessage("TriggerAnimation", "charge");
	}

	public void charge2() {
		ctrl_.BroadcastMessage("TriggerAnimation", "charge2");
	}
}
