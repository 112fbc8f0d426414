/*
 * Lets the mouse drag a camera sideways across the capital scene, then on release glides it to one
 * of three preset x stops and plays the animators tied to that stop. Update starts a drag on a
 * left press that does not hit the UI, moves the camera while dragging, and keeps a momentum built
 * from the last few mouse deltas. On release it picks the target stop from that momentum or from
 * how far the camera was dropped, then SmoothDamp carries it there. The same press fades in the
 * building titles found under the parent, and reaching the stop schedules FadeOutTitle.
 * UpdateTitle then drives the title alpha from one shared timer, and a modal flag cancels any
 * drag.
 */
using UnityEngine;
using System.Collections.Generic;

public class CapitalCamera_ctrl : MonoBehaviour
{
	// 是否可移动视角
	public bool bMoving = false;
	private bool bMomentum = false;
	private bool bAnim = false;
	private float fVelocity = 0.0f;
	private float smoothTime;
	private Vector3 mStartPos = Vector3.zero;
	private Vector3 mLastPos = Vector3.zero;
	private float mLastTime = 0.0f;
	/// <summary>
	/// Holds up to the five latest per-frame mouse deltas of the current drag; mMomentum is rebuilt
	/// from them every dragging frame.
	/// </summary>
	private List<Vector3> mOffsets = new List<Vector3>();
	private Vector3 mMomentum = Vector3.zero;
	public float minXLimit = 17.0f;
	public float maxXLimit = 38.6f;
	/// <summary>
	/// Target x positions for stop indices 0 to 2; camera_pos_idx always stays in that range and
	/// starts at 1.
	/// </summary>
	public float[] camera_pos = new float[3] {36.5f, 30.0f, 18.0f};
	private int camera_pos_idx = 1;
	public Animator[] camera1_anims = new Animator[1];//左摄像机上的触发动画，触发某个窗口动画
	public Animator[] camera2_anims = new Animator[1];//中摄像机上的触发动画，触发某个窗口动画
	public Animator[] camera3_anims = new Animator[1];//右摄像机上的触发动画，触发某个窗口动画

	enum TITLE_STATE
	{
		TS_FADEIN = 1,//淡入
		TS_NORMAL = 2,
		TS_FADEOUT = 3,//淡出
	}
	private TITLE_STATE m_titleState = TITLE_STATE.TS_FADEOUT;
	private float m_titleTime = 0.0f;//淡入淡出时间
	private CapitalBuilding_ctrl[] title_ctrls;//综合了所有标题父物体上的CapitalBuilding_ctrl组件

	/// <summary>
	/// Places the camera on the starting stop and gives every title controller under the parent a
	/// reference to this camera.
	/// </summary>
	void Start()
	{
		Vector3 pos = transform.localPosition;
		pos.x = camera_pos[camera_pos_idx];
		transform.localPosition = pos;
		//取得父物体下所有的标题控制组件
		title_ctrls = transform.parent.gameObject.GetComponentsInChildren<CapitalBuilding_ctrl>();
		for (int i=0;i<title_ctrls.Length;i++)
		{
			title_ctrls[i].capital_Camera=camera;//将三大主城视野保存下来
		}
	}

	void Update()
	{	
		// Titles fade only while no teaching overlay is active, but they still fade during a
		// modal, because the modal check comes afterwards.
		if (UIManager.teachingCtrl == null || !UIManager.teachingCtrl.gameObject.activeSelf) {
			UpdateTitle();//过度动画update
		}
		if (Base_ctrl.bModal)
		{
			bMoving = false;
			return;
		}

		//整体wind x坐标与鼠标上次点击的x坐标的变化量之间的比率
		if (bMoving)
		{
			Vector3 move = Input.mousePosition - mLastPos;
			mLastPos = Input.mousePosition;			
			// 150 pixels of mouse travel move the camera one unit along its right vector, against
			// the drag direction.
			Vector3 pos = transform.localPosition - move.x / 150.0f * transform.right;
			pos.x = Mathf.Clamp(pos.x, minXLimit, maxXLimit);//将场景x坐标约束在最大与最小的范围内
			transform.localPosition = pos;

			mOffsets.Add(move);
			if (mOffsets.Count > 5)
			{
				mOffsets.RemoveAt(0);
			}
			mMomentum = Vector3.zero;
			for (int i = 0; i < mOffsets.Count; i++)
			{
				mMomentum += mOffsets[i];
			}
			// Equals the average delta times 1.5; for example five deltas summing to 10 pixels
			// give 10 / (5 / 1.5) = 3.
			mMomentum /= (mOffsets.Count / 1.5f);
		}

		//鼠标按下以后。初始化并开始记录鼠标移动状态等，
		if(Input.GetMouseButtonDown(0) && !UICamera.Raycast(Input.mousePosition))
		{
			mOffsets.Clear();
			mStartPos = transform.localPosition;
			mLastPos = Input.mousePosition;
			mLastTime = Time.time;
			bMoving = true;
			bMomentum = false;

			ShowTitle();
		}

		//鼠标释放时，处理相关的摇摄动画
		if(Input.GetMouseButtonUp(0) && bMoving)
		{
			bMoving = false;
			bMomentum = true;			
			bAnim = true;
			smoothTime = 0.15f;
			float moveTime = Time.time - mLastTime;
			Vector3 pos = transform.localPosition;
			int old_camera_pos_idx = camera_pos_idx;
			// A flick above 3 steps one stop in the flick's direction however far the camera
			// actually moved; the clamp keeps the index at the ends.
			if(Mathf.Abs(mMomentum.x) > 3.0f)
			{
				if (mMomentum.x > 0)
					--camera_pos_idx;
				else if(mMomentum.x < 0)
					++camera_pos_idx;
				camera_pos_idx = Mathf.Clamp(camera_pos_idx, 0, 2);
			}
			else
			{
				//目前场景视野的x坐标与三处场景摇摄点x坐标的差值
				float temp = pos.x - camera_pos[camera_pos_idx];
				// Without a flick, the stop changes only if the camera was dropped more than one
				// unit past the current stop: pos.x 31.2 against stop 1 (30.0) gives 1.2 and moves
				// to stop 0.
				if (temp > 1.0f && camera_pos_idx > 0)
					--camera_pos_idx;
				else if (temp<-1.0f && camera_pos_idx < 2)
					++camera_pos_idx;
			}
			//计算摇摄速度，以现实当前场景视野x坐标到目标点的距离除以预设的0.4秒
			fVelocity = (camera_pos[camera_pos_idx] - pos.x) / 0.4f;
			if (old_camera_pos_idx != camera_pos_idx)
				Global.PlaySystemSound ("main", "move");
		}
		//摄像机动画出来，并触发相关cameraRole的动画
		if(bMomentum)
		{
			Vector3 pos = transform.localPosition;

			// bAnim makes the stop's animators play once per release, as soon as the camera is
			// within one unit, before the glide ends.
			if (bAnim && Mathf.Abs(pos.x - camera_pos[camera_pos_idx]) < 1.0f)
			{
				bAnim = false;
				if (camera_pos_idx == 0)
				{
					PlayCameraAnims(camera1_anims);
				}
				else if (camera_pos_idx == 1)
				{
					PlayCameraAnims(camera2_anims);
				}
				else if (camera_pos_idx == 2)
				{
					PlayCameraAnims(camera3_anims);
				}
			}

			// Under 0.001 the camera is snapped exactly and the glide ends; the titles start
			// fading out half a second later.
			if (Mathf.Abs(pos.x - camera_pos[camera_pos_idx]) < 0.001f)
			{
				bMomentum = false;
				pos.x = camera_pos[camera_pos_idx];
				Invoke("FadeOutTitle",0.5f);
			}
			else
			{
				pos.x = Mathf.SmoothDamp(pos.x, camera_pos[camera_pos_idx], ref fVelocity, smoothTime);
			}
			transform.localPosition = pos;
		}
	}
	//播放某个镜头的动画窗口全部动画
	private void PlayCameraAnims(Animator[] anims)
	{
		for (int i = 0; i < anims.Length; ++i)
		{
			if (anims[i] != null)
				anims[i].Play("anim1", -1, 0);
		}
	}

	/// <summary>
	/// In fade-out, alpha stays put until 5 s, then falls linearly from 1 at 5 s to 0 at 7 s, after
	/// which the titles are hidden. In fade-in, alpha is twice the elapsed time, so it reaches 1 at
	/// 0.5 s.
	/// </summary>
	private void UpdateTitle()
	{
		if (m_titleState == TITLE_STATE.TS_NORMAL)
			return;
		if (m_titleState == TITLE_STATE.TS_FADEOUT)
		{
			//淡出完成
			if (m_titleTime > 7.0f)
			{
				for (int i = 0; i < title_ctrls.Length; ++i)
					title_ctrls[i].HideTitle();
				m_titleState = TITLE_STATE.TS_NORMAL;
			}
			else if (m_titleTime > 5.0f)
			{
				for (int i = 0; i < title_ctrls.Length; ++i)
				{
					if (title_ctrls [i].sprTitle != null)
						title_ctrls [i].sprTitle.alpha = (7.0f-m_titleTime)*0.5f;
				}
			}
		}

		if (m_titleState == TITLE_STATE.TS_FADEIN)
		{
			//淡入完成
			if (m_titleTime > 0.5f)
			{
				for (int i = 0; i < title_ctrls.Length; ++i)
				{
					if (title_ctrls [i].sprTitle != null)
						title_ctrls [i].sprTitle.alpha = 1.0f;
				}
				m_titleState = TITLE_STATE.TS_NORMAL;
			}
			else
			{
				for (int i = 0; i < title_ctrls.Length; ++i)
				{
					if (title_ctrls [i].sprTitle != null)
						title_ctrls [i].sprTitle.alpha = m_titleTime*2.0f;
				}
			}
		}

		m_titleTime += Time.deltaTime;
	}

	public void ShowTitle()
	{
		if (m_titleState == TITLE_STATE.TS_FADEIN)
			return;
		for (int i = 0; i < title_ctrls.Length; ++i)
			title_ctrls[i].VisibleTitle();
		// Continues a fade-in from the first title's current alpha: alpha 0.4 sets the timer to
		// 0.2, so the 2t ramp picks up at 0.4.
		if (title_ctrls.Length > 0 && title_ctrls [0].sprTitle != null)
			m_titleTime = title_ctrls.Length > 0 ? title_ctrls [0].sprTitle.alpha/2.0f : 0.0f;
		m_titleState = TITLE_STATE.TS_FADEIN;
	}

	public void FadeOutTitle()
	{
		// Resetting the timer restarts the 5 s hold before the alpha starts to drop.
		m_titleState = TITLE_STATE.TS_FADEOUT;
		m_titleTime = 0.0f;
	}
}
