/*
 * Trims and refills a battle asset cache for the character's current team. MyLoading first scans
 * every cached name and keeps it only if it is the showcase card's icon or belongs to some team
 * role's icon, portrait, model, weapon models, animator, voices or skill effects and sounds; all
 * other names lose their reference and leave the cache. It then adds, for every role, any of those
 * assets not yet cached and starts loading. makeSkill and checkSkill build the same skill asset
 * paths, one to queue them and one to match them.
 */
using UnityEngine;
using System.Collections.Generic;

using Database;

public class AssetCacheUI : BaseUI
{
    /// <summary>
    /// Private constructor; fade-in showing is turned off for this loader.
    /// </summary>
    private AssetCacheUI()
    {
		UseFadeShow = false;
	}

    public void MyLoading()
    {
        // With caching disabled, the cache is neither trimmed nor refilled.
        if (!Global.is_cacheui)
        {
			return;
        }

        Database.Team team = Global.character_.m_currentTeam;
		Dictionary<uint, object> soundDict = Global.getTemplates("system_sound");
		List<string> rm_asset = new List<string>();

		// Names to drop are gathered into rm_asset and removed after the loop, since removing from
		// a Dictionary while enumerating its Keys throws.
		foreach (string name in my_cached_objects.Keys)
        {
            bool b_contain = false;

            //hero icon
            Database.Card heroCard = Global.character_.CardShow;
            // The showcase card's icon is kept even when that card is not in the team.
            if (heroCard != null && name.CompareTo(heroCard.icon) == 0)
            {
                b_contain = true;
            }
            if (b_contain)
            {
                continue;
            }

			// Empty team slots are null and skipped in both passes.
			for (int i = 0; i < team.roles.Count; i++)
			{
				if (team.roles[i] == null)
				{
					continue;
				}
				Card card = team.roles[i];
				if (name.CompareTo(card.icon) == 0 || name.CompareTo(card.portrait) == 0)
				{
					b_contain = true;
					break;
				}

                //model
                if (name.CompareTo("battle/soldier/" + card.model_name) == 0)
                {
                    b_contain = true;
                    break;
                }


                //animator
                if (card.weapon != null && card.unit_animation != null)
                {
                    uint weapon_model_id = card.weapon.template.idweapon_model;
                    _weapon_model_perform perf = Database.Weapon.getWeaponModelPerform(weapon_model_id, card.unit_animation.id);
                    if (perf != null)
					{
						if(name.CompareTo("battle/weapon/" + perf.model_left) == 0)
						{
							b_contain = true;
							break;
						}
					
						if(name.CompareTo("battle/weapon/" + perf.model_right) == 0)
						{
							b_contain = true;
							break;
						}
					
						if(name.CompareTo("battle/weapon/" + perf.model_mount) == 0)
						{
							b_contain = true;
							break;
						}

						_animator_setting animator = Global.getTemplate("animator_setting", perf.idanimator) as _animator_setting;
						if(animator != null && name.CompareTo("battle/soldier/" + animator.name) == 0)
						{
							b_contain = true;
							break;
						}
					}
                }
                else if (card.unit_animation != null)
                {
					_animator_setting animator = Global.getTemplate("animator_setting", card.unit_animation.idanimator) as _animator_setting;
					if(animator != null && name.CompareTo("battle/soldier/" + animator.name) == 0)
					{
						b_contain = true;
						break;
					}
                }


				//voice
                for (int j = 0; j < card.template.m_card_voices.Count; j++)
                {
					if (name.CompareTo(Global.voice_path + card.template.m_card_voices[j].voice) == 0)
                    {
                        b_contain = true;
                        break;
                    }
                }
                if (b_contain)
                {
                    break;
                }


                //skill
                if (checkSkill(card.template.skill, name))
                {
                    b_contain = true;
                    break;
                }

                if (checkSkill(card.template.melee_skill, name))
                {
                    b_contain = true;
                    break;
                }

                if (checkSkill(card.template.nirvana, name))
                {
                    b_contain = true;
                    break;
                }
            }

            if (!b_contain)
            {
                rm_asset.Add(name);
            }
        }

        // DecrObjectRef releases this UI's reference under its ToString name before the name
        // leaves my_cached_objects.
        for (int i = 0; i < rm_asset.Count; i++)
        {
            BaseAsset.DecrObjectRef(rm_asset[i], ToString());
            my_cached_objects.Remove(rm_asset[i]);
        }
		
		// Reused for each role and cleared before every collect call, so assets gathered for the
		// previous role are not added again.
		LeanList<string> weapon_animator = new LeanList<string>();
        for (int i = 0; i < team.roles.Count; i++)
        {
            if (team.roles[i] == null)
            {
                continue;
            }
            Card card = team.roles[i];

            //卡片头像
            if (!my_cached_objects.ContainsKey(card.icon))
            {
                AddAsset(card.icon, false);
            }

            if (!my_cached_objects.ContainsKey(card.portrait))
            {
                AddAsset(card.portrait, false);
            }
			
            //animator && weapon
            weapon_animator.Clear();
            // A missing animation or weapon is passed as id 0 to collectWeaponAndAnimatorAsset.
            uint idunit_animation = card.unit_animation != null ? card.unit_animation.id : 0;
            uint idweapon_model = card.weapon != null ? card.weapon.template.idweapon_model : 0;

			if (!my_cached_objects.ContainsKey("battle/soldier/" + card.model_name))
			{
				AddAsset("battle/soldier/" + card.model_name, false);
			}

			Database.UnitModel.collectWeaponAndAnimatorAsset(idunit_animation, idweapon_model, weapon_animator);
            for (int j = 0; j < weapon_animator.Count; j++)
            {
                if (!my_cached_objects.ContainsKey(weapon_animator[j]))
                {
                    AddAsset(weapon_animator[j], false);
                }
            }

            //voices
            for (int j = 0; j < card.template.m_card_voices.Count; j++)
            {
				string asset_name = Global.voice_path + card.template.m_card_voices[j].voice;
                if (!my_cached_objects.ContainsKey(asset_name))
                {
                    AddAsset(asset_name);
                }
            }

            // These calls must build the same paths checkSkill matches, or the next trim would
            // drop assets just loaded.
            makeSkill(card.template.skill);
            makeSkill(card.template.melee_skill);
            makeSkill(card.template.nirvana);
        }
        StartLoading();
    }

    /// <summary>
    /// Looks up the skill, then its animation, and queues six effect assets under "battle/effect/"
    /// and five sounds under "battle/sound/"; e.g. an effect asset_name "fire" becomes
    /// "battle/effect/fire". Unknown skills or animations add nothing.
    /// </summary>
    private void makeSkill(uint idskill)
    {
        _skill skill = Global.getTemplate("skill", idskill) as _skill;
        if (skill == null)
        {
            return;
        }

        _skill_animation animation = Global.getTemplate("skill_animation", skill.skill_animation) as _skill_animation;
        if (animation != null)
        {
            uint[] effect_ids = new uint[] {animation.id_projectile_model, animation.id_cast_effect, animation.id_attack_effect, animation.id_hit_effect, 
                animation.id_timer_effect, animation.id_impact_effect};
            for (int i = 0; i < effect_ids.Length; i++)
            {
                _skill_effect effect = Global.getTemplate("skill_effect", effect_ids[i]) as _skill_effect;
				if (effect != null && !string.IsNullOrEmpty(effect.asset_name) && !my_cached_objects.ContainsKey("battle/effect/" + effect.asset_name))
				{
					AddAsset("battle/effect/" + effect.asset_name, false);
				}
            }

            uint[] sound_ids = new uint[] { animation.cast_sound, animation.channel_sound, animation.attack_sound, animation.hit_sound, animation.impact_sound};
            for (int i = 0; i < sound_ids.Length; i++)
            {
                // Zero sound ids are skipped here; effect ids are not filtered, only null
                // templates and empty names are.
                if (sound_ids[i] == 0)
                {
                    continue;
                }
                _skill_sound sound = Global.getTemplate("skill_sound", sound_ids[i]) as _skill_sound;
                if (sound != null && !string.IsNullOrEmpty(sound.sound_path) && !my_cached_objects.ContainsKey("battle/sound/" + sound.sound_path))
                {
                    AddAsset("battle/sound/" + sound.sound_path, false);
                }
            }
        }
    }

    /// <summary>
    /// Mirror of makeSkill that returns true as soon as asset_name equals one of the skill's effect
    /// or sound paths, and false for unknown skills or animations.
    /// </summary>
    private bool checkSkill(uint idskill, string asset_name)
    {
        _skill skill = Global.getTemplate("skill", idskill) as _skill;
        if (skill == null)
        {
            return false;
        }

        _skill_animation animation = Global.getTemplate("skill_animation", skill.skill_animation) as _skill_animation;
        if (animation != null)
        {
            uint[] effect_ids = new uint[] { animation.id_projectile_model, animation.id_cast_effect, animation.id_attack_effect, animation.id_hit_effect, 
                animation.id_timer_effect, animation.id_impact_effect};
            for (int i = 0; i < effect_ids.Length; i++)
            {
                _skill_effect effect = Global.getTemplate("skill_effect", effect_ids[i]) as _skill_effect;
                if (effect != null && !string.IsNullOrEmpty(effect.asset_name) && asset_name.CompareTo("battle/effect/" + effect.asset_name) == 0)
                {
                    return true;
                }
            }

            uint[] sound_ids = new uint[] { animation.cast_sound, animation.channel_sound, animation.attack_sound, animation.hit_sound, animation.impact_sound };
            for (int i = 0; i < sound_ids.Length; i++)
            {
                if (sound_ids[i] == 0)
                {
                    continue;
                }
                _skill_sound sound = Global.getTemplate("skill_sound", sound_ids[i]) as _skill_sound;
                if (sound != null && !string.IsNullOrEmpty(sound.sound_path) && asset_name.CompareTo("battle/sound/" + sound.sound_path) == 0)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Nothing is displayed; reaching Show only logs.
    /// </summary>
    protected override void Show()
    {
		Logger.Log("AssetCacheUI Show", true);
    }
}
