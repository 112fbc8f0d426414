/*
 * Wraps one unit model template with derived asset names: the prefab name, face, portrait and card
 * image paths, and the animator found through the unit animation table. It also keeps three crop
 * rectangles that it parses from the template's comma-separated strings the first time they are
 * read. The static members collect asset names for preloading under the soldier or weapon folders.
 * They also build a ready GameObject: a soldier prefab with an animator controller, hand weapons
 * on its attach points and, optionally, a mount prefab that becomes the returned root. Failed
 * asset loads fall back to the global dummy model or animator where the code provides one.
 */
using UnityEngine;

namespace Database
{
    public class UnitModel
    {
        /// <summary>
        /// Source record; its rc_drop1, rc_drop2 and rc_team strings are parsed on first access by
        /// the uv properties.
        /// </summary>
        public _unit_model template;

        public _unit_animation animation;
        public _animator_setting animator_setting;

        public string model;
		public string icon;
		public string portrait;
        public string image;
        /// <summary>
        /// Null whenever the unit animation or its animator setting was not found in the
        /// constructor.
        /// </summary>
        public string default_animator_name
        {
            get { return animator_setting == null ? null : animator_setting.animator_name; }
        }
        public uint idunit_animation;

        /// <summary>
        /// Lazily filled caches. A width of zero means not parsed yet, so a rectangle that really
        /// parses to zero width is parsed again on every read.
        /// </summary>
        private UnityEngine.Rect uvs_team;
        private UnityEngine.Rect[] uvs = new UnityEngine.Rect[2];

        /// <summary>
        /// Shared fallback crops for drop slots 0 and 1. Rect is a struct, so copies taken from
        /// this array do not alias each other.
        /// </summary>
        public static UnityEngine.Rect[] uvs_default = new UnityEngine.Rect[] { new UnityEngine.Rect(0.09375f, 0.296875f, 0.609375f, 0.609375f), new UnityEngine.Rect(0.046875f, 0.25f, 0.703125f, 0.703125f) };
        private UnityEngine.Rect uvs_team_default = new UnityEngine.Rect(0.34f, 0.30f, 0.2734375f, 0.703125f);
        /// <summary>
        /// Parses "x,y,w,h" into a normalized crop for slot idx. Any input that is not exactly four
        /// integers stores the default for that slot, which has a nonzero width and so is cached
        /// too.
        /// </summary>
        private void _make_uv(int idx, string str)
        {
            if (str.Length > 0)
            {
                string[] s = str.Split(',');
                if (s.Length == 4)
                {
                    int[] i = new int[4];
                    bool not_valid = false;
                    for (int b = 0; b < 4; b++)
                    {
                        // int.TryParse with default styles accepts leading and trailing spaces, so
                        // "16, 32, 64, 64" parses; one bad field marks the whole string invalid.
                        if (!int.TryParse(s[b], out i[b]))
                        {
                            not_valid = true;
                        }
                    }
                    if (!not_valid)
                    {
                        UnityEngine.Rect rc = new UnityEngine.Rect();
                        // Values are divided by 128; for "16,32,64,64" this gives x 0.125, y 0.25,
                        // width 0.5 and height 0.5.
                        rc.x = (float)i[0] / 128f;
                        rc.y = (float)i[1] / 128f;
                        rc.width = (float)i[2] / 128f;
                        rc.height = (float)i[3] / 128f;
                        // Flips the vertical axis so a rectangle measured from the top edge is
                        // measured from the bottom; in the example y becomes 1 - (0.25 + 0.5) =
                        // 0.25.
                        rc.y = 1.0f - (rc.y + rc.height);
                        uvs[idx] = rc;
                        return;
                    }
                }
            }
            uvs[idx] = uvs_default[idx];
        }

        /// <summary>
        /// Same parsing as _make_uv but on a 512 scale, storing into the single team crop;
        /// "0,0,256,512" gives x 0, width 0.5, height 1 and, after the flip, y 0.
        /// </summary>
        private void _make_team_uv(string str)
        {
            if (str.Length > 0)
            {
                string[] s = str.Split(',');
                if (s.Length == 4)
                {
                    int[] i = new int[4];
                    bool not_valid = false;
                    for (int b = 0; b < 4; b++)
                    {
                        if (!int.TryParse(s[b], out i[b]))
                        {
                            not_valid = true;
                        }
                    }
                    if (!not_valid)
                    {
                        UnityEngine.Rect rc = new UnityEngine.Rect();
                        rc.x = (float)i[0] / 512f;
                        rc.y = (float)i[1] / 512f;
                        rc.width = (float)i[2] / 512f;
                        rc.height = (float)i[3] / 512f;
                        rc.y = 1.0f - (rc.y + rc.height);
                        uvs_team = rc;
                        return;
                    }
                }
            }
            // The team fallback is an instance field, unlike the shared static drop defaults.
            uvs_team = uvs_team_default;
        }

        /// <summary>
        /// Returns the cached crop if it has a nonzero width; otherwise it parses the template
        /// string once and returns the stored result.
        /// </summary>
        public UnityEngine.Rect uv_drop1
        {
            get
            {
                if (uvs[0].width != 0)
                    return uvs[0];
                _make_uv(0, template.rc_drop1);
                return uvs[0];
            }
        }

        public UnityEngine.Rect uv_drop2
        {
            get
            {
                if (uvs[1].width != 0)
                    return uvs[1];
                _make_uv(1, template.rc_drop2);
                return uvs[1];
            }
        }

        /// <summary>
        /// Parsed on first read from rc_team, with the same zero-width caching rule as the drop
        /// crops.
        /// </summary>
        public UnityEngine.Rect uv_team
        {
            get
            {
                if (uvs_team.width != 0)
                    return uvs_team;
                _make_team_uv(template.rc_team);
                return uvs_team;
            }
        }


        /// <summary>
        /// Soldier prefabs and animator controllers are resolved under the first folder, weapon and
        /// mount models under the second.
        /// </summary>
        public const string soldier_asset_folder = "battle/soldier/";
        public const string weapon_asset_folder = "battle/weapon/";

        public static string soldier_asset_path(string fname)
        {
            return soldier_asset_folder + fname;
        }

        public static string weapon_asset_path(string fname)
        {
            return weapon_asset_folder + fname;
        }

		public UnitModel(_unit_model d)
		{
			template = d;
			// The prefab name is the template's model value with a "q" prefix, and CreateModel
			// loads it from the soldier folder.
			model = "q" + d.model;
			// An empty icon field makes the model value the base name for the face, portrait and
			// card image paths.
			if (template.icon.Length == 0)
			{
				icon = "icon/face/face" + d.model;
				portrait = "icon/portrait/portrait" + d.model;
                image = "icon/card/card" + d.model;
			}
			else
			{
				icon = "icon/face/face" + d.icon;
				portrait = "icon/portrait/portrait" + d.icon;
                image = "icon/card/card" + d.icon;
			}
			idunit_animation = d.idunit_animation;
			// The animator setting is only looked up when the unit animation exists, so a missing
			// animation leaves both fields null.
			animation = Global.getTemplate("unit_animation", d.idunit_animation) as _unit_animation;
			if (animation != null)
				animator_setting = Global.getTemplate("animator_setting", animation.idanimator) as _animator_setting;
		}

        /// <summary>
        /// An unknown model id adds nothing to the list.
        /// </summary>
        public static void collectSoldierAsset(uint idmodel, LeanList<string> ret_list)
        {
            UnitModel um = Global.getUnitModel(idmodel);
            if (um != null)
            {
                BaseAsset.CollectAssetNameToList(um.model, soldier_asset_path, ret_list);
            }
        }

        /// <summary>
        /// When no weapon perform entry exists for this pair, only the unit animation's animator
        /// name is collected, and no weapon models.
        /// </summary>
        public static void collectWeaponAndAnimatorAsset(uint idunit_animation, uint idweapon_model, LeanList<string> ret_list)
        {
            _weapon_model_perform weapon_model = Weapon.getWeaponModelPerform(idweapon_model, idunit_animation);
            if (weapon_model != null)
            {
                collectWeaponAndAnimatorAsset(weapon_model, ret_list);
            }
            else // 解决为0时会报错的问题
            {
                _unit_animation ua = Global.getTemplate("unit_animation", idunit_animation) as _unit_animation;
                if (ua != null)
                {
                    _animator_setting anim = Global.getTemplate("animator_setting", ua.idanimator) as _animator_setting;
                    if (anim != null)
                        BaseAsset.CollectAssetNameToList(anim.animator_name, soldier_asset_path, ret_list);
                }
            }
        }

        /// <summary>
        /// Adds the animator and mount animator names under the soldier folder and the left, right
        /// and mount models under the weapon folder; the path helper is passed as a delegate to
        /// build each name.
        /// </summary>
        public static void collectWeaponAndAnimatorAsset(_weapon_model_perform w, LeanList<string> ret_list)
        {
            if (w != null)
            {
                _animator_setting anim = Global.getTemplate("animator_setting", w.idanimator) as _animator_setting;
                if (anim != null)
                    BaseAsset.CollectAssetNameToList(anim.animator_name, soldier_asset_path, ret_list);
                BaseAsset.CollectAssetNameToList(w.mount_animator, soldier_asset_path, ret_list);
                BaseAsset.CollectAssetNameToList(w.model_left, weapon_asset_path, ret_list);
                BaseAsset.CollectAssetNameToList(w.model_right, weapon_asset_path, ret_list);
                BaseAsset.CollectAssetNameToList(w.model_mount, weapon_asset_path, ret_list);
            }
        }

        /// <summary>
        /// Weapon models only, with no animators; a missing perform entry adds nothing.
        /// </summary>
        public static void collectWeaponAsset(uint idunit_animation, uint idweapon_model, LeanList<string> ret_list)
        {
            _weapon_model_perform weapon_model = Weapon.getWeaponModelPerform(idweapon_model, idunit_animation);
            collectWeaponAsset(weapon_model, ret_list);
        }

        public static void collectWeaponAsset(_weapon_model_perform w, LeanList<string> ret_list)
        {
            if (w != null)
            {
                BaseAsset.CollectAssetNameToList(w.model_left, weapon_asset_path, ret_list);
                BaseAsset.CollectAssetNameToList(w.model_right, weapon_asset_path, ret_list);
                BaseAsset.CollectAssetNameToList(w.model_mount, weapon_asset_path, ret_list);
            }
        }

        /// <summary>
        /// Returns null when the unit model is null or the instantiated asset is not a GameObject.
        /// When a mount model loads, the returned object is the mount, with the soldier parented
        /// beneath it.
        /// </summary>
        public static GameObject CreateModel(BaseUI ui, UnitModel unit_model, _weapon_model_perform weapon_model)
        {
            if (unit_model == null) return null;

            Object asset = ui.LoadMainAsset(UnitModel.soldier_asset_path(unit_model.model));
            // A missing soldier prefab is replaced by the global dummy model, so a bad model name
            // still yields an object.
            if (asset == null) asset = ui.LoadMainAsset(Global.dummy_model);
            GameObject go = Object.Instantiate(asset) as GameObject;
            if (go == null) return null;
            // The soldier gets a BasicAnimatorControl even when no controller is set on it below.
            BasicAnimatorControl anim = NGUITools.AddMissingComponent<BasicAnimatorControl>(go);
            if (weapon_model != null)
            {
                // With a weapon perform entry, its animator replaces the unit model's default; if
                // the setting is missing or its name is empty, no controller is set and the
                // default is not used either.
                _animator_setting anim_set = Global.getTemplate("animator_setting", weapon_model.idanimator) as _animator_setting;
                if (anim_set != null && !string.IsNullOrEmpty(anim_set.animator_name))
                {
                    asset = ui.LoadMainAsset(UnitModel.soldier_asset_path(anim_set.animator_name));
                    if (asset == null) asset = ui.LoadMainAsset(Global.dummy_animator);
                    RuntimeAnimatorController anim_ctrl = asset as RuntimeAnimatorController;
                    if (anim_ctrl != null)
                    {
                        anim.SetAnimationController(anim_ctrl);
                    }
                }

                // Hand weapons are only attached if the soldier prefab has an
                // AttachPointContainer; the mount below does not depend on it.
                AttachPointContainer attach = go.GetComponent<AttachPointContainer>();
                if (attach != null)
                {
                    if (!string.IsNullOrEmpty(weapon_model.model_left))
                    {
                        GameObject model = ui.Instantiate_mainAsset(UnitModel.weapon_asset_path(weapon_model.model_left)) as GameObject;
                        if (model != null)
                        {
                            attach.LeftHandObject = model;
                            BasicAnimatorControl anim2 = model.GetComponentInChildren<BasicAnimatorControl>();
                            if (anim2 != null)
                            {
                                anim2.InitAnimTime();
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(weapon_model.model_right))
                    {
                        GameObject model = ui.Instantiate_mainAsset(UnitModel.weapon_asset_path(weapon_model.model_right)) as GameObject;
                        if (model != null)
                        {
                            attach.RightHandObject = model;
                            BasicAnimatorControl anim2 = model.GetComponentInChildren<BasicAnimatorControl>();
                            if (anim2 != null)
                            {
                                anim2.InitAnimTime();
                            }
                        }
                    }
                }

                // The mount gets its own animator control, but a failed mount animator load leaves
                // it without a controller, as no dummy fallback is used here.
                if (!string.IsNullOrEmpty(weapon_model.model_mount))
                {
                    GameObject model = ui.Instantiate_mainAsset(UnitModel.weapon_asset_path(weapon_model.model_mount)) as GameObject;
                    if (model != null)
                    {
                        BasicAnimatorControl anim2 = NGUITools.AddMissingComponent<BasicAnimatorControl>(model);
                        asset = ui.LoadMainAsset(UnitModel.soldier_asset_path(weapon_model.mount_animator));
                        if (asset != null)
                        {
                            RuntimeAnimatorController anim_ctrl = asset as RuntimeAnimatorController;
                            if (anim_ctrl != null)
                            {
                                anim2.SetAnimationController(anim_ctrl);
                            }
                        }
                        
                        // The soldier is parented to the "Bip001 Prop3" bone first, then to
                        // "Bip001", and finally to the mount root if neither bone exists.
                        Transform bip = model.transform.Find("Bip001/Bip001 Prop3");
						if (bip == null)
						{
							bip = model.transform.Find("Bip001");
						}
                        go.transform.parent = bip != null ? bip : model.transform;
                        // From here the mount is the root that is returned, so callers place and
                        // destroy the mount and the soldier together.
                        go = model;
                    }
                }
            }
            else
            {
                // Without a weapon perform entry, the animator comes from the unit model's own
                // animation chain.
                string animator_name = unit_model.default_animator_name;
                if (!string.IsNullOrEmpty(animator_name))
                {
                    asset = ui.LoadMainAsset(UnitModel.soldier_asset_path(animator_name));
                    if (asset == null) asset = ui.LoadMainAsset(Global.dummy_animator);
                    RuntimeAnimatorController anim_ctrl = asset as RuntimeAnimatorController;
                    if (anim_ctrl != null)
                    {
                        anim.SetAnimationController(anim_ctrl);
                    }
                }
            }

            return go;
        }

        // load prefab asset, instantiate and add BasicAnimatorControl missing component
        public static GameObject CreateModel(BaseUI ui, uint idmodel, uint idweapon_model)
        {
            // Unknown model ids return null; the weapon perform entry is looked up with the
            // model's own unit animation id.
            UnitModel unit_model = Global.getUnitModel(idmodel);
            if (unit_model == null) return null;
            _weapon_model_perform weapon_model = Weapon.getWeaponModelPerform(idweapon_model, unit_model.idunit_animation);

            return CreateModel(ui, unit_model, weapon_model);
        }

        // 坐骑的骑兵改成使用坐骑的animator，而不是使用兵武器模型的action
        public static GameObject CreateModelWithAnimator(BaseUI ui, UnitModel unit_model, _weapon_model_perform weapon_model, string animator_name, string mount_animator)
        {
            // Differs from CreateModel in three ways: the soldier animator comes from
            // animator_name, not from the weapon entry, and is applied even without a weapon; the
            // mount animator can be overridden; and only the "Bip001" bone is searched.
            if (unit_model == null) return null;

            Object asset = ui.LoadMainAsset(UnitModel.soldier_asset_path(unit_model.model));
            if (asset == null) asset = ui.LoadMainAsset(Global.dummy_model);
            GameObject go = Object.Instantiate(asset) as GameObject;
            if (go == null) return null;
            BasicAnimatorControl anim = NGUITools.AddMissingComponent<BasicAnimatorControl>(go);
           
            if(!string.IsNullOrEmpty(animator_name))
            {
                // animator_name is loaded as given, without the soldier folder prefix, and falls
                // back to the dummy animator when the load fails.
                asset = ui.LoadMainAsset(animator_name);
                if (asset == null) asset = ui.LoadMainAsset(Global.dummy_animator);
                RuntimeAnimatorController anim_ctrl = asset as RuntimeAnimatorController;
                if (anim_ctrl != null)
                {
                    anim.SetAnimationController(anim_ctrl);
                }
            }

            if (weapon_model != null)
            {
                AttachPointContainer attach = go.GetComponent<AttachPointContainer>();
                if (attach != null)
                {
                    if (!string.IsNullOrEmpty(weapon_model.model_left))
                    {
                        GameObject model = ui.Instantiate_mainAsset(UnitModel.weapon_asset_path(weapon_model.model_left)) as GameObject;
                        if (model != null)
                        {
                            attach.LeftHandObject = model;
                            BasicAnimatorControl anim2 = model.GetComponentInChildren<BasicAnimatorControl>();
                            if (anim2 != null)
                            {
                                anim2.InitAnimTime();
                            }
                        }
                    }

                    if (!string.IsNullOrEmpty(weapon_model.model_right))
                    {
                        GameObject model = ui.Instantiate_mainAsset(UnitModel.weapon_asset_path(weapon_model.model_right)) as GameObject;
                        if (model != null)
                        {
                            attach.RightHandObject = model;
                            BasicAnimatorControl anim2 = model.GetComponentInChildren<BasicAnimatorControl>();
                            if (anim2 != null)
                            {
                                anim2.InitAnimTime();
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(weapon_model.model_mount))
                {
                    GameObject model = ui.Instantiate_mainAsset(UnitModel.weapon_asset_path(weapon_model.model_mount)) as GameObject;
                    if (model != null)
                    {
                        BasicAnimatorControl anim2 = NGUITools.AddMissingComponent<BasicAnimatorControl>(model);
                        // A caller-supplied mount animator is also used as a full asset path; only
                        // the weapon entry's name gets the soldier folder prefix.
                        string mount_animator_full_name = string.IsNullOrEmpty(mount_animator) ? UnitModel.soldier_asset_path(weapon_model.mount_animator) : mount_animator;
                        asset = ui.LoadMainAsset(mount_animator_full_name);
                        if (asset != null)
                        {
                            RuntimeAnimatorController anim_ctrl = asset as RuntimeAnimatorController;
                            if (anim_ctrl != null)
                            {
                                anim2.SetAnimationController(anim_ctrl);
                            }
                        }
                        Transform bip = model.transform.Find("Bip001");
                        go.transform.parent = bip != null ? bip : model.transform;
                        go = model;
                    }
                }
            }

            // As in CreateModel, this is the mount when one was created, otherwise the soldier.
            return go;
        }
    }
}
