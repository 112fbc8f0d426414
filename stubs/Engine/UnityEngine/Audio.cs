// Stand-in for the Unity engine's API: AudioSource, AudioClip, AudioListener, AudioSettings as plain holders (no sound).
using System;

namespace UnityEngine
{
	public enum AudioType { UNKNOWN = 0, ACC = 1, AIFF = 2, MPEG = 13, OGGVORBIS = 14, WAV = 20 }

	public class AudioClip : Object
	{
		internal bool m_ready = true;

		public AudioClip() { }
		// A blank clip lasts a minute (a blank music track replays once a minute, not every second).
		public float length { get; set; } = 60f;
		public bool isReadyToPlay { get { return m_ready; } }
	}

	// isPlaying holds from Play until Stop/Pause, or until the clip's length has passed when not looping.
	public class AudioSource : Behaviour
	{
		bool m_playing;
		double m_startedAt;

		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public bool mute { get; set; }
		public bool loop { get; set; }
		public bool playOnAwake { get; set; } = true;
		public float spread { get; set; }
		public float time { get; set; }
		public bool isPlaying
		{
			get { return m_playing && (loop || clip == null || AudioSettings.dspTime - m_startedAt < clip.length); }
		}

		public void Play() { m_playing = true; m_startedAt = AudioSettings.dspTime; }
		public void Play(ulong delay) { Play(); }
		public void PlayDelayed(float delay) { m_playing = true; m_startedAt = AudioSettings.dspTime + delay; }
		public void PlayScheduled(double time) { m_playing = true; m_startedAt = Math.Max(time, AudioSettings.dspTime); }
		public void SetScheduledEndTime(double time) { }
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public void Pause() { m_playing = false; }
		public void Stop() { m_playing = false; }
	}

	public class AudioListener : Behaviour
	{
		public static float volume { get; set; } = 1f;
		public static bool pause { get; set; }
	}

	public static class AudioSettings
	{
		public static double dspTime { get { return Time.clock.Elapsed.TotalSeconds; } }
	}
}
