/*
 * Drives a map character through a countdown state machine. playing_step selects idling (0), a
 * one-off idle action (1), a walk pose (2) or travel along a path (3), and Update counts
 * playing_time down to end each state. SetMove builds direction vectors and cumulative end times
 * for each path segment; Update then moves the character segment by segment and calls prepare_move
 * to turn it at each new one. On arrival it snaps to the last point and calls MapUI.EnterLocation.
 * Update does nothing until Init has found an animator.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapRole_ctrl : MonoBehaviour {
    public Animator animator;
	public Map_ctrl ctrl;
    public string role_name = string.Empty;

    private float total_time = 1.0f;
    private float playing_time = 0.0f;
    /// <summary>
    /// playing_idx stays 3, so the idle clips are "idle3_..." and the action lasts anim_times[3],
    /// 16.2 seconds.
    /// </summary>
    private int playing_idx = 3;
    /// <summary>
    /// Starting at 1 with playing_time 0 makes the first Update start the idle loop and enter state
    /// 0.
    /// </summary>
    private int playing_step = 1;
    private float[] anim_times = new float[]{13.667f, 16.567f, 21.667f, 16.2f};
    private Vector3 target_pos = Vector3.zero;
    private List<Vector3> target_path;
    private List<Vector3> target_velocity;
    /// <summary>
    /// Cumulative end time of each segment, measured from the start of the move.
    /// </summary>
    private List<float> target_time;
    private float speed = 1.0f;

    void Update()
    {
        if (animator == null)
        {
            return;
        }

        playing_time -= Time.deltaTime;

        if (playing_step == 3) 
        {
            transform.localPosition += target_velocity[0].normalized * speed * Time.deltaTime;

            // total_time minus playing_time is the time elapsed in the move; when it reaches the
            // current segment's end, the character snaps to the waypoint and playing_time is set
            // so the elapsed time equals that end exactly.
            if (total_time - playing_time >= target_time[0])
            {
                transform.localPosition = target_path[0];
                playing_time = total_time - target_time[0];

                target_time.RemoveAt(0);
                target_velocity.RemoveAt(0);
                target_path.RemoveAt(0);

                if (target_path.Count > 0)
                {
                    prepare_move();
                }
                else
                {
                    // Zero lets the arrival branch below run in this same frame.
                    playing_time = 0.0f;
                }
            }
        }

        if (playing_time > 0.0f)
        {
            return;
        }

        if (playing_step == 0)
        {
            // The int Random.Range excludes 100, so 30% of rolls just wait, 30% walk and 40% play
            // the idle action.
            int rnd = Random.Range(0, 100);
            if (rnd < 30)
            {
                playing_time = Random.Range(5.0f, 10.0f);
            }
            else if (rnd < 60)
            {
                playing_time = Random.Range(5.0f, 10.0f);
                animator.CrossFade("walk" + 0, 0.03f);
                playing_step = 2;
            }
            else
            {
                animator.CrossFade("idle" + playing_idx + "_action", 0.3f);
                playing_time = anim_times[playing_idx];
                playing_step = 1;
            }
        }
        else if (playing_step == 1)
        {
            playing_step = 0;
            playing_time = Random.Range(5.0f, 10.0f);
            animator.CrossFade("idle" + playing_idx + "_loop", 0.03f);
        }
        else if (playing_step == 2)
        {
            playing_step = 0;
            playing_time = Random.Range(5.0f, 10.0f);
            animator.CrossFade("idle" + playing_idx + "_loop", 0.3f);
        }
        else if (playing_step == 3)
        {
            playing_step = 2;
            transform.localPosition = target_pos;
            transform.localEulerAngles = new Vector3(28.0f, 162, -5.0f);
            animator.speed = 1.0f;
            UIManager.getUI<MapUI>().EnterLocation();
        }
    }

    public void Init(Map_ctrl _ctrl, RuntimeAnimatorController anim_ctrl, string _role_name)
    {
		ctrl = _ctrl;
        role_name = _role_name;
        if (animator == null)
        {
            animator = GetComponentInChildren<Animator>();
        }

        if (animator != null)
        {
            animator.runtimeAnimatorController = anim_ctrl;
        }
    }

    public void SetMove(List<Vector3> path)
    {
		if ( path.Count == 0 )
			return;
		target_path = path;
        target_pos = path[path.Count - 1];

        Vector3 new_posi = transform.localPosition;
        Vector3 end_posi = transform.parent.TransformPoint(target_pos);

        RaycastHit2D hit_z1 = Physics2D.Linecast(transform.position, end_posi);
        if (hit_z1.collider != null)
        {
            if (path.Count > 1)
            {
                // The current position becomes the first point. The loop checks segments from the
                // last back to the first, and at the first blocked one it starts the character at
                // the hit point and drops the points before that segment's end.
                path.Insert(0, new_posi);
                for (int i = path.Count - 1; i > 0; i--)
                {
                    Vector3 s = transform.parent.TransformPoint(path[i]);
                    Vector3 e = transform.parent.TransformPoint(path[i - 1]);
                    hit_z1 = Physics2D.Linecast(e, s);
                    if (hit_z1.collider != null)
                    {
                        new_posi = transform.parent.InverseTransformPoint(hit_z1.point);
                        new_posi.z = -100.0f;
                        for (int k = 0; k < i; k++)
                        {
                            path.RemoveAt(0);
                        }
                        break;
                    }
                }
            }
            else
            {
                new_posi = transform.parent.InverseTransformPoint(hit_z1.point);
                new_posi.z = -100.0f;
            }
        }
        float all_len = 0.0f;

        transform.localPosition = new_posi;
        target_velocity = new List<Vector3>();
        target_time = new List<float>();

        Vector3 last_pos = new_posi;
        for (int i = 0; i < path.Count; i++)
        {
            Vector3 v = path[i] - last_pos;
            all_len += v.magnitude;
            target_velocity.Add(v);
            last_pos = path[i];
        }
        string ani = "run" + 0;
        // For 350 units, the animation plays at 1.1667 and the move takes 1.4 s at 250 units/s;
        // above 400 units the move is fixed at 1.6 s.
        if (all_len > 400)
        {
            animator.speed = 1.3333334f;
            total_time = 1.6f;
        }
        else if (all_len > 300)
        {
            animator.speed = all_len / 300.0f;
            total_time = all_len / 250.0f;
        }
        else
        {
            animator.speed = 1.0f;
            total_time = 1.0f;
        }

		speed = all_len / total_time;

        float total_t = 0.0f;
        for (int i = 0; i < target_velocity.Count; i++)
        {
            // Segments of 100 and 200 with total_time 1 give end times of 0.333 and 1.0.
            total_t += target_velocity[i].magnitude / all_len * total_time;
            target_time.Add(total_t);
        }

        if (playing_step == 1)
        {
            // A faster fade is used when the idle action (state 1) is playing.
            animator.CrossFade(ani, 0.01f);
        }
        else
        {
            animator.CrossFade(ani, 0.1f);
        }
        playing_step = 3;
        playing_time = total_time;

        prepare_move();
    }

    void prepare_move()
    {
        // Vector3.Angle is unsigned, so the sign comes from the cross product; a segment pointing
        // up gives -90 and a yaw of 0, and one pointing right gives a yaw of 90.
        float angle = Vector3.Angle(Vector3.right, target_velocity[0]);
        if (Vector3.Cross(Vector3.right, target_velocity[0]).z > 0)
        {
            angle = -angle;
        }
        transform.localEulerAngles = new Vector3(8.0f, angle + 90, 0.0f);
    }
}
