/*
 * Rotates a 3D model about its Y axis. The player can drag it with the left mouse button over this
 * object's collider; otherwise it swings back and forth around its starting angle. Init must run
 * first, because it reads the start angle and the first target from the model. Update shares
 * current_rot_y between the drag and swing branches, so a swing resumes from wherever a drag left
 * the model. Hide, setNGUICamera and OpenMyself switch the role camera, and OpenMyself also
 * enables bloom only when quality_setting is 1.
 */
using UnityEngine;

public class Card3D_Ctrl : Base_ctrl
{
    public MonoBehaviour bloom;
    public GameObject m_roleCamera;
    public bool m_isTouchDown = false;
    public GameObject m_model;

    private Vector3 start_pos = Vector3.zero;

    public float rot_half_angle = 60; //转动范围 (−60°～60°)
    public float rot_degree_per_second = 10; //每秒转动角度
    public float rot_wait_time_length = 3; //每次回转后等待时间 （默认为3）
    public float drag_wait_time_length = 10; //每次拖动后等待时间 （默认为10）
    public float drag_degree_per_pixel = 1; //拖动速度(鼠标每拖动1个像素，几度)

    private float wait_time_left = 0;
    /// <summary>
    /// Either 1 or -1, flipped each time a swing target is reached, so it picks which side of
    /// start_rot_y the next target lies on.
    /// </summary>
    private float rot_direction = 1;
    private float start_rot_y;
    private float current_rot_y;
    private float target_rot_y;

    public void Init()
    {
        start_rot_y = current_rot_y = m_model.transform.localEulerAngles.y;
        target_rot_y = start_rot_y + rot_direction * rot_half_angle;
    }

    protected override void Update()
    {
        if (m_model == null)
            return;

        /* PC鼠标逻辑 */
        if (Input.GetMouseButton(0) && UICamera.Raycast(Input.mousePosition))
        {
            if (UICamera.lastHit.collider.gameObject == gameObject)
            {
                if (!m_isTouchDown)
                {
                    // On the first frame of a press, the drag origin and base angle are recorded,
                    // so each later frame rotates relative to the press instead of adding up.
                    start_pos = Input.mousePosition;
                    current_rot_y = m_model.transform.localEulerAngles.y;
                }
                m_isTouchDown = true;
                // Every dragged frame resets the pause, so swinging resumes only
                // drag_wait_time_length seconds after release.
                wait_time_left = drag_wait_time_length;

                Vector3 temp_dragOffset = Input.mousePosition - start_pos;
                // Dragging right turns the angle down: at 1 degree per pixel, a 30 pixel drag
                // gives current_rot_y minus 30.
                m_model.transform.localEulerAngles
                    = new Vector3(0, current_rot_y - temp_dragOffset.x * drag_degree_per_pixel, 0);
            }
        }
        else
        {
            m_isTouchDown = false;
            current_rot_y = m_model.transform.localEulerAngles.y;
        }

        /* 转动逻辑 */
        if (!m_isTouchDown)
        {
            if (wait_time_left > 0)
            {
                wait_time_left -= RealTime.deltaTime;
            }
            else
            {
                current_rot_y = Mathf.MoveTowardsAngle(current_rot_y,
                    target_rot_y, rot_degree_per_second * RealTime.deltaTime);
                m_model.transform.localEulerAngles = new Vector3(0, current_rot_y, 0);
                // Within 1 degree the target counts as reached, and the swing pauses and reverses.
                // With a start of 0 and a half angle of 60, the targets go 60, then -60, then 60.
                if (Mathf.Abs(Mathf.DeltaAngle(current_rot_y, target_rot_y)) < 1)
                {
                    wait_time_left = rot_wait_time_length;
                    rot_direction = -rot_direction;
                    target_rot_y = start_rot_y + rot_direction * rot_half_angle;
                }
            }
        }
    }

    public override void Hide()
    {
        base.Hide();
        m_roleCamera.SetActive(false);
    }

    public void setNGUICamera()
    {
        UIViewport[] UIV = m_roleCamera.GetComponentsInChildren<UIViewport>(true);
        UIV[0].sourceCamera = UICamera.mainCamera;
        m_roleCamera.SetActive(false);
    }

    public void OpenMyself()
    {
        if (SysOptionUI.quality_setting == 1)
            bloom.enabled = true;
        else
            bloom.enabled = false;
        m_roleCamera.SetActive(true);
        gameObject.SetActive(true);
    }
}
