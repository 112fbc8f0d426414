/*
 * Runs a model viewer. A file browser passes a path to openUnity, which loads that asset bundle as
 * the shown model and indexes its folder so prevModel and nextModel can cycle through the files.
 * Update turns the model with a drag and moves the main camera with a two-finger pinch. The other
 * public handlers send animation commands to the model's BasicAnimatorControl, and ChangeCamera
 * swaps between two cameras.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.IO;
using System.Collections;

public class ModelViewUI : MonoBehaviour
{
	public GameObject m_browser;
	public GameObject m_openButton;
	public GameObject m_animationCtrl;
	private float EnlargeNumber = 0f;
	private bool isBoolEnlarge;
	private Vector2 m_oldPosition0 = new Vector2();
	private Vector2 m_oldPosition1 = new Vector2();
	private Dictionary<int, string> m_dictPath = new Dictionary<int, string>();
	private string m_savePath = string.Empty;
	private int currentOpenIndex;
	private int m_maxModelIndex;
	public Camera m_mainCamera = null;
	public Camera m_battleCamera = null;
	private bool m_boolCamera = false;
	private bool touch_down_ = false;
	public GameObject modelview_root_ = null;
	private GameObject model_go_ = null;
	private Vector3 start_pos_ = Vector3.zero;
	Quaternion start_rot_ = Quaternion.identity;
	BasicAnimatorControl ctrl_;

	// Use this for initialization
	void Start()
	{
		// Registers the callbacks the browser uses to open a file and to go back to browsing.
		LabelButtonClick.SetOpenDelegate(openUnity);
		ReturnFileBrowser.SetOpenBrowser(closeUnity);
		EnlargeNumber = 0f;
		string shader_path = string.Empty;
		if (Application.platform == RuntimePlatform.Android) {
			shader_path = "jar:file://" + Application.dataPath + "!/assets/shader_list.unity3d";
		} else {
			shader_path = Application.dataPath + "/../WebAssets/shader_list.unity3d"; 
		}
		StartCoroutine(load_shader(shader_path));
	}

	IEnumerator load_shader(string path)
	{
		Debug.Log("reading " + path);
		WWW www = new WWW(path.Contains("://") ? path : "file://" + path);
		yield return www;
		if (www.error != null) {
			Debug.Log(www.error);
		}
		if (www.assetBundle != null) {
			Debug.Log("shader list bundle loaded");
		}
	}

	IEnumerator load_model_asset(string path)
	{
		Logger.Log("opening file://" + path);
		WWW www = new WWW("file://" + path);
		yield return www;
		if (www.assetBundle != null) {
			if (model_go_) {
				Destroy(model_go_);
			}
			// The old model is destroyed first so only one is shown. The new one sits under
			// modelview_root_ with a zero local pose, and gets a BasicAnimatorControl if it lacks
			// one.
			model_go_ = GameObject.Instantiate(www.assetBundle.mainAsset) as GameObject;
			if (model_go_) {
				model_go_.transform.parent = modelview_root_.transform;
				model_go_.transform.localPosition = Vector3.zero;
				model_go_.transform.localRotation = Quaternion.identity;
				ctrl_ = model_go_.GetComponent<BasicAnimatorControl>();
				if (ctrl_ == null) {
					ctrl_ = model_go_.AddComponent<BasicAnimatorControl>();
				}
				m_browser.SetActive(false);
			}
			// Unload(false) frees the bundle but keeps the instantiated model.
			www.assetBundle.Unload(false);
		} else {
			Logger.Log("load bundle fail");
		}
	}

	void Update()
	{
		if (Input.GetMouseButton(0)) {
			// Rotation is measured from the pose at press time, not added up per frame. Dragging
			// 30 pixels right turns the start rotation by -30 degrees about the up axis.
			if (!touch_down_) {
				start_pos_ = Input.mousePosition;
				touch_down_ = true;
				if (model_go_) {
					start_rot_ = model_go_.transform.localRotation;
				}
			} else if (model_go_) {
				Vector3 pos = Input.mousePosition - start_pos_;
				model_go_.transform.localRotation = start_rot_ * Quaternion.AngleAxis(-pos.x, Vector3.up);
			}
		} else {
			touch_down_ = false;
		}
		
		if (Input.touchCount > 1) {
			Vector2 tempPosition0 = Input.GetTouch(0).position;
			Vector2 tempPosition1 = Input.GetTouch(1).position;
			if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved) {
				// EnlargeNumber is a speed that grows by 0.001 per spreading frame, up to 18, and
				// shrinks when pinching in. isBoolEnlarge keeps its last value when the spacing is
				// unchanged or the speed is at a limit.
				if (isEnlarge(m_oldPosition0, m_oldPosition1, tempPosition0, tempPosition1) == 0) {
					if (EnlargeNumber > 0) {
						EnlargeNumber -= 0.001f;
						isBoolEnlarge = true;
						Logger.Log("Flase");
					}
				} else if (isEnlarge(m_oldPosition0, m_oldPosition1, tempPosition0, tempPosition1) == 1) {
					if (EnlargeNumber < 18) {
						EnlargeNumber += 0.001f;
						isBoolEnlarge = false;
						Logger.Log("True");
					}
				}
				
				m_oldPosition0 = tempPosition0;
				m_oldPosition1 = tempPosition1;
				
				// Each moved frame the camera shifts by EnlargeNumber along its own forward axis:
				// backward after a pinch-in, forward after a spread.
				Vector3 pos = new Vector3(0, 0, EnlargeNumber);
				pos = Camera.main.transform.localRotation * pos;
				if (isBoolEnlarge) {
					Camera.main.transform.localPosition -= pos;
				} else {
					Camera.main.transform.localPosition += pos;
				}
			}
		}
	}

	/// <summary>
	/// Returns 1 when the fingers spread, 0 when they close and 2 when the spacing is equal. The
	/// old points start at (0, 0), so the first comparison counts as spreading.
	/// </summary>
	public int isEnlarge(Vector2 op1, Vector2 op2, Vector2 tp1, Vector2 tp2)
	{
		
		float lenOld = Mathf.Sqrt((float)((op1.x - op2.x) * (op1.x - op2.x) + (op1.y - op2.y) * (op1.y - op2.y)));
		float lenNew = Mathf.Sqrt((float)((tp1.x - tp2.x) * (tp1.x - tp2.x) + (tp1.y - tp2.y) * (tp1.y - tp2.y)));
		if (lenOld < lenNew) {
			return 1;
		} else if (lenOld > lenNew) {
			return 0;
		}
		return 2;
	}
	
	public void openUnity(string path)
	{
		m_openButton.SetActive(true);
		m_animationCtrl.SetActive(true);
		StartCoroutine(load_model_asset(path));
		
		// The folder is indexed again only when it changes. Keys run from 0 to n-1 in
		// Directory.GetFiles order, and currentOpenIndex becomes the entry whose file name
		// matches.
		DirectoryInfo parentPath = Directory.GetParent(path);
		if (parentPath.FullName != m_savePath) {
			m_savePath = parentPath.FullName;
			string[] tempfileArray = Directory.GetFiles(m_savePath);
			m_dictPath.Clear();
			for (int i = 0; i < tempfileArray.Length; ++i) {
				m_dictPath.Add(i, tempfileArray[i]);
			}
			string str = Path.GetFileName(path);
			foreach (KeyValuePair<int,string> keys in m_dictPath) {
				if (String.Equals(Path.GetFileName(keys.Value), str)) {
					currentOpenIndex = keys.Key;
				}
			}
			m_maxModelIndex = m_dictPath.Keys.Count;
		}
	}

	public void prevModel()
	{
		changeUnity();
		// changeUnity runs first so the old model is gone before the next one loads; index 0 wraps
		// to the last file.
		currentOpenIndex -= 1;
		if (currentOpenIndex < 0) {
			currentOpenIndex = m_maxModelIndex - 1;
		}
		
		string path = m_dictPath[currentOpenIndex];
		Debug.Log("prevIs:" + path);
		openUnity(path);
	}

	public void nextModel()
	{
		changeUnity();
		currentOpenIndex += 1;
		// With 5 files, index 4 wraps to 0.
		if (currentOpenIndex >= m_maxModelIndex) {
			currentOpenIndex = 0;
		}
		string path = m_dictPath[currentOpenIndex];
		Debug.Log("prevIs:" + path);
		openUnity(path);	
	}

	public void closeUnity()
	{
		if (model_go_) {
			Destroy(model_go_);
		}
		m_animationCtrl.SetActive(false);
		m_browser.SetActive(true);
	}

	void changeUnity()
	{
		if (model_go_) {
			Destroy(model_go_);
		}
		m_animationCtrl.SetActive(false);
	}

	void reset()
	{
		ctrl_.SetMovement(Vector3.zero);
		ctrl_.StandUp();
	}

	/// <summary>
	/// These handlers need a loaded model, because ctrl_ is set only in load_model_asset.
	/// </summary>
	public void attack1()
	{ 
		ctrl_.TriggerAnimation("attack1");
	}

	public void attack2()
	{
		ctrl_.TriggerAnimation("attack2");
	}

	public void attack3()
	{
		ctrl_.TriggerAnimation("attack3");
	}

	public void attack4()
	{
		ctrl_.TriggerAnimation("attack4");
	}

	public void attack5()
	{
		ctrl_.TriggerAnimation("attack5");
	}

	public void attack6()
	{
		ctrl_.TriggerAnimation("attack6");
	}

	public void attack7()
	{
		ctrl_.TriggerAnimation("attack7");
	}

	public void attack8()
	{
		ctrl_.TriggerAnimation("attack8");
	}

	public void damage()
	{
		reset();
		ctrl_.Damage();
	}

	public void run()
	{
		ctrl_.SetMovement(new Vector3(0, 0, 2));
	}

	public void dead()
	{
		ctrl_.Down();
	}

	public void daze()
	{
		ctrl_.BoolAnimationOn("daze");
	}

	public void wait()
	{
		reset();
	}

	public void block()
	{
		ctrl_.BoolAnimationOn("block");
	}

	public void ChangeCamera()
	{
		// After each toggle, exactly one of the two cameras is active.
		m_boolCamera = !m_boolCamera;
		m_mainCamera.gameObject.SetActive(!m_boolCamera);
		m_battleCamera.gameObject.SetActive(m_boolCamera);
	}
}
