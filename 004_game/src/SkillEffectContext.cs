/*
 * Carries the settings for playing one skill effect: the effect record, a speed, a transform to
 * look at, and optional overrides for total time and fixed position. Every constructor chains to
 * the three-argument one, and the two overloads taking a position also set fix_pos.
 */
using UnityEngine;

public class SkillEffectContext {
    public float speed;

    public Transform lookat_target;

    public Vector3 override_position;

    public Database._skill_effect effect;

    public int override_total_time;

    public bool fix_pos;

    public SkillEffectContext(Database._skill_effect e, float s, Transform t)
    {
        this.effect = e;
        this.speed = s;
        this.lookat_target = t;
    }

    public SkillEffectContext(Database._skill_effect e, float s, Transform t, int total_time) : this(e, s, t)
    {
        this.override_total_time = total_time;
    }

    public SkillEffectContext(Database._skill_effect e, float s, Transform t, Vector3 pos) : this(e, s, t)
    {
        this.fix_pos = true;
        this.override_position = pos;
    }

    public SkillEffectContext(Database._skill_effect e, float s, Transform t, int total_time, Vector3 pos) : this(e, s, t)
    {
        this.override_total_time = total_time;
        this.fix_pos = true;
        this.override_position = pos;
    }

    public bool isPersistent()
    {
        // Only a negative value counts as persistent, so the default override_total_time of 0
        // defers to the effect's own total_time.
        return this.override_total_time < 0 || this.effect.total_time < 0f;
    }
}
