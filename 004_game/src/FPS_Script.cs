/*
 * Measures frame rate and shows it on a label only while it is switched on. The component disables
 * itself in Start, and the static StartFPS and StopFPS enable or disable it through the stored
 * instance. Update counts frames and publishes an average every two seconds.
 */
using System;
using UnityEngine;

public class FPS_Script : MonoBehaviour
{
	public UILabel lblFps;
	public static float fps;
	static float fps_count = 0;
	
	static DateTime m_prevTime;
	static DateTime m_adaptTime;
	private static FPS_Script _instance = null;
	// Use this for initialization
	void Start ()
	{
		_instance = this;
		// A disabled component gets no Update calls, so nothing is counted until StartFPS runs.
		enabled = false;
	}
	
	public static void StartFPS()
	{
		if (_instance == null)
		{
			return;
		}
		
		if (!_instance.enabled)
		{
			_instance.enabled = true;
			// Resets both timers so the first average does not include the time spent disabled.
			m_prevTime = DateTime.Now;
			m_adaptTime = DateTime.Now;
		}
	}
	
	public static void StopFPS()
	{
		if (_instance == null)
		{
			return;
		}
		
		_instance.enabled = false;
		_instance.lblFps.text = string.Empty;
	}
	
	// Update is called once per frame
	void Update ()
	{
		TimeSpan delta = DateTime.Now-m_prevTime;
		if(delta.TotalSeconds >= 2.0)
	    {
	      // Averages over the whole window. For example, 120 counted frames over 2.0 s gives 60.
	      // The frame that closes the window is not counted.
	      fps = (float)((float)fps_count/delta.TotalSeconds);
	      fps_count = 0;
	      m_prevTime = DateTime.Now;
			lblFps.text = fps.ToString();
	    }
	    else
	      {
	        fps_count++;
	      }
	}
}
