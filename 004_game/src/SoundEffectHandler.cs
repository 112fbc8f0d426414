/*
 * Plays sound effects and voice lines through AudioSource components that it adds to its own
 * GameObject, and keeps one pool entry per source so that an idle source with the same asset name
 * can be reused. Play first looks for such an idle entry; if there is none, it loads the clip and
 * adds a new source. It then starts the source scheduled, delayed or at once. PlaySkillSound and
 * the PlayVoice methods build on Play, while short one-off sounds go through a single shared
 * one-shot source. Voice lines use their own volume and mute, and the field voice tracks the last
 * voice entry so that only one voice plays at a time. Clear destroys every source that was added.
 */
using UnityEngine;
using System.Collections.Generic;

public class SoundEffectHandler : MonoBehaviour
{
    /// <summary>
    /// Card voice play types the screens play directly.
    /// </summary>
    public enum VoiceType
    {
        Click = 1,
    }

    public class SEControl
    {
        public string asset_name;
		public AudioSource src;
		public int priority;
    }

    /// <summary>
    /// Entries are only added here and removed only by Clear, so the pool keeps one source for each
    /// sound that overlapped with a busy copy of itself.
    /// </summary>
    private List<SEControl> pools = new List<SEControl>();

	private float volume = 0.5f;
    private float voice_volume = 1.0f;
	private bool mute = false;
    private bool voice_mute = false;
	/// <summary>
	/// Points at an entry that is also in pools; it is used only to test whether a voice line is
	/// still playing.
	/// </summary>
	private SEControl voice = null;
	/// <summary>
	/// Created on first use and shared by every one-shot call, so one-shot sounds overlap on a
	/// single source.
	/// </summary>
	private AudioSource oneshot_src = null;

	private static SoundEffectHandler instance = null;
	public static SoundEffectHandler Instance{
		get{ return instance; }
	}

	void Awake(){
		// Whichever instance ran Awake last becomes the global Instance.
		instance = this;
	}

    public float Volume
    {
        get
        {
			return volume;
        }
        set
		{
			// Out-of-range input is clamped, so 1.3 is stored as 1 and -0.2 as 0, before it is
			// written to every pooled source.
			volume = Mathf.Clamp01(value);
			Logger.Log ("Volume " + volume);
			for( int i=0 ; i<pools.Count ; ++i ){
				pools[i].src.volume = volume;
			}
		}
    }

	public bool Mute
	{
		get
		{
			return mute;
		}
		set
		{
			mute = value;
			for( int i=0 ; i<pools.Count ; ++i ){
				pools[i].src.mute = mute;
			}
		}
	}

    public float VoiceVolume
    {
        get
        {
            return voice_volume;
        }
        set
        {
            voice_volume = Mathf.Clamp01(value);
            Logger.Log("voice volume " + voice_volume);
        }
    }

    public bool VoiceMute
    {
        get
        {
            return voice_mute;
        }
        set
        {
            voice_mute = value;
        }
    }

    public AudioSource PlayOneShot(string asset_name, float vol)
    {
		PlayOneShot(BaseAsset.LoadSound(asset_name), vol);
		// Returns the shared one-shot source, which is still null if no clip has ever loaded.
		return oneshot_src;
    }

	public void PlayOneShot(AudioClip clip, float vol)
	{
		if (clip == null) return;
		if( oneshot_src == null){
			oneshot_src = gameObject.AddComponent<AudioSource>();
		}
		// Mute is checked at call time, so a muted one-shot is skipped rather than played
		// silently; the volume is multiplied, for example 0.5 × 0.8 = 0.4.
		if (!mute) {
			oneshot_src.PlayOneShot(clip, volume * vol);
		}
	}

	public SEControl Play( string asset_name, float vol, float delay, bool loop, float length, int priority ){
		return Play(asset_name, vol, delay, loop, length, priority, volume, mute);
	}

	public SEControl Play( string asset_name, float vol, float delay, bool loop, float length, int priority, float _volume, bool _mute )
    {
        SEControl control = null;
		for (int i = 0; i < pools.Count; ++i)
        {
			// Only an idle source with the same asset name is reused; a busy one makes the code
			// add another source.
			if (pools[i].src.isPlaying == false && pools[i].asset_name.CompareTo(asset_name) == 0)
            {
				control = pools[i];
				break; 
			}
        }

		if (control == null)
		{
			AudioClip clip = BaseAsset.LoadSound(asset_name);
			// If the clip does not load, no source is added and the caller gets null.
			if (clip == null) return null;
            
			control = new SEControl ();
			control.src = gameObject.AddComponent<AudioSource> ();
			control.src.clip = clip;
			control.src.mute = _mute;
			control.src.volume = _volume * vol;
			control.asset_name = asset_name;
			control.priority = priority;
			pools.Add (control);
		}
		else
		{
			control.src.mute = _mute;
			control.src.volume = _volume * vol;
		}

		control.src.loop = loop;
		// A positive length schedules both start and stop on the DSP clock: with delay 0.2 and
		// length 1.5, the sound plays from now+0.2 to now+1.7 seconds.
		if( length > float.Epsilon ){
			control.src.PlayScheduled(AudioSettings.dspTime + delay);
			control.src.SetScheduledEndTime(AudioSettings.dspTime + delay + length);
		}else if( delay > 0f ){
			control.src.PlayDelayed(delay);
		}else{
			control.src.Play();
		}

		return control;
    }

	public void Clear()
    {
		for (int i = 0; i < pools.Count; ++i)
        {
			Destroy(pools[i].src);
        }
		pools.Clear();
		voice = null;

		Destroy (oneshot_src);
		oneshot_src = null;
    }

	public SEControl PlaySkillSound(Database._skill_sound d, bool loop)
	{
		return PlaySkillSound (0f, d, loop, 0f);
	}

	public SEControl PlaySkillSound(float delay, Database._skill_sound d, bool loop)
	{
		return PlaySkillSound (delay, d, loop, 0f);
	}

	public SEControl PlaySkillSound(float delay, Database._skill_sound d, bool loop, float length)
	{
		if (d == null) return null;

		string sound_path = "battle/sound/" + d.sound_path;

		// A sound that does not loop and has no delay from the data or from the caller takes the
		// one-shot path, and the caller gets no control back.
		if (loop == false && d.delay == 0 && delay < float.Epsilon)
		{
			PlayOneShot(sound_path, d.volumn / 100f);
			return null;
		}

		// Counts the pooled sources that are playing, leaving out the current voice; at 11 or
		// more, the new skill sound is dropped.
		int voice_cnt = 0;
		for( int i=0 ; i<pools.Count ; ++i ){
			SEControl sec = pools[i];
			if( sec.src.isPlaying && sec != voice ){
				voice_cnt++;
			}
		}
		if (voice_cnt > 10) return null;

		// The data delay is in milliseconds and volumn is a percentage: delay 500 plus a caller
		// delay of 0.25 gives 0.75 s, and volumn 80 gives 0.8.
		return Play(sound_path, d.volumn / 100f, d.delay/1000f + delay, loop, length, (int)d.priority, volume, mute);
	}

    public void PlayVoice(uint id, byte play_type, uint idcard_fashion)
    {
        PlayVoice(id, play_type, 0f, idcard_fashion);
    }

    public void PlayVoice(uint id, byte play_type, float delay, uint idcard_fashion)
    {
        // An id of 0 means no card, so no template lookup happens.
        if (id == 0) return;
        Database._card_template ct = Global.getTemplate("card_template", id) as Database._card_template;
        PlayVoice(ct, play_type, delay, idcard_fashion);
    }

    public void PlayVoice( Database._card_template ct, byte play_type, float delay, uint idcard_fashion)
	{
		if (ct == null) return;

        Database._unit_model um = Global.getTemplate("unit_model", ct.model) as Database._unit_model;

        LeanList<string> arr = Database.Card.GetVoiceList(play_type, null, ct, um, idcard_fashion, 0u);
		if( arr.Count > 0 ){
			// A voice that is still playing wins, and the new line is dropped instead of
			// overlapping it.
			if( voice != null && voice.src.isPlaying ) return;

			// The integer Range excludes its upper bound, so any index from 0 to Count-1 can be
			// picked.
			int ran = Random.Range(0,arr.Count);
			Logger.Log("player voice " + arr[ran]);
			voice = Play(arr[ran], 1f, delay, false, 0f, 0, voice_volume, voice_mute);
		}
	}

    public void PlayVoice(string asset_name)
    {
        if (voice != null && voice.src.isPlaying) return;

        Logger.Log("player voice " + asset_name);
        voice = Play(asset_name, 1f, 0f, false, 0f, 0, voice_volume, voice_mute);
    }

    public void PlayScenarioVoice(string asset_name)
    {
        // Unlike PlayVoice, a scenario line stops the playing voice and takes its place.
        if (voice != null && voice.src.isPlaying) voice.src.Stop();

        Logger.Log("player voice " + asset_name);
        voice = Play(asset_name, 1f, 0f, false, 0f, 0, voice_volume, voice_mute);
    }
}
