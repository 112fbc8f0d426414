using UnityEngine;
using System;

public class BGMHandler : BaseAsset {
	public class BGMControl {
		public AudioSource src;
		public string asset_name;

		float fade_rate = 0.0f;
		enum Fade { In, Out, None };
		Fade stat = Fade.None;
		float relative_volume = 1.0f;
		public bool paused = true;
		int first_play = BGM_FIRST_REPLAY_COUNT;

		public void Update(float volume_limit, bool volume_changed)
		{
			if( src == null )
				return;

			// Counts down frames while the source is playing; when it reaches zero the clip is
			// stopped and restarted at full relative volume, so the first pass is heard from the
			// beginning.
			if( first_play > 0 && src.isPlaying )
			{
				first_play--;
				if( 0 >= first_play )
				{
					src.volume = relative_volume * volume_limit;
					src.Stop();
					src.Play();
					Logger.Log( "FirstPlay " + asset_name + ",volume:(" + src.volume + "," + volume_limit + ")" );
				}
			}

			if( !paused && !src.isPlaying && src.clip.isReadyToPlay )
			{
				// While the first-play countdown is still running the source starts silent; the
				// restart at zero count restores the volume.
				if( first_play > 0 ) src.volume = 0;
				src.Play();
				// paused is set back to true right after Play so this branch fires once per Play()
				// call; the handler's Update treats paused plus not playing as the end of the
				// track.
				paused = true;
				Logger.Log( "BGM Play" + asset_name + ",volume:(" + src.volume + "," + volume_limit + ")" );
			}

			if( (src.isPlaying && src.clip != null) )
			{
				switch( stat )
				{
				case Fade.In:
					// Clamps at 1.0 instead of overshooting. For example, with span 1.0 the rate
					// is 1.0, so at 60 fps each frame adds about 0.0167.
					if( 1.0f - relative_volume < Time.unscaledDeltaTime * fade_rate )
					{
						relative_volume = 1.0f;
						stat = Fade.None;
					}
					else
						relative_volume += Time.unscaledDeltaTime * fade_rate;
					src.volume = relative_volume * volume_limit;
					break;

				case Fade.Out:
					// When the fade reaches zero the track is paused via Stop(), which lets the
					// handler's Update promote next_bgm.
					if( relative_volume < Time.unscaledDeltaTime * fade_rate )
					{
						relative_volume = 0.0f;
						stat = Fade.None;
						Stop();
					}
					else
						relative_volume -= Time.unscaledDeltaTime * fade_rate;
					src.volume = relative_volume * volume_limit;
					break;

				case Fade.None:
					// also called after FirstPlay goes 0
					if( volume_changed ) src.volume = relative_volume * volume_limit;
					break;

				default: break;
				}
			}
		}

		public void FadeOut( float span )
		{
			stat = Fade.Out;
			// span must be non-zero; zero gives an infinite rate, so the fade completes in one
			// frame.
			fade_rate = 1.0f / span;
		}

		public void FadeIn( float span )
		{
			stat = Fade.In;
			fade_rate = 1.0f / span;
			// Only a source that is not yet playing restarts from silence; a playing one fades up
			// from its current level.
			if( src != null && !src.isPlaying )
			{
				// preload.
				src.volume = 0.0f;
				relative_volume = 0.0f;
			}
		}

		public void Play()
		{
			paused = false;
			first_play = BGM_FIRST_REPLAY_COUNT;
			Logger.Log( "Play " + asset_name );
		}
		public void Stop()
		{
			if( src != null ) src.Pause();
			paused = true;
			Logger.Log( "Stop " + asset_name );
		}

		public bool IsSameFile( string filename )
		{
			// Ordinal match is not guaranteed; CompareTo uses culture-sensitive comparison.
			return 0 == asset_name.CompareTo( filename );
		}
	}

	/// <summary>
	/// cur_bgm is the audible track, next_bgm the one fading in, prev_bgm the last finished track
	/// kept for quick switching back.
	/// </summary>
	BGMControl prev_bgm, cur_bgm, next_bgm;
	bool volume_changed;
	// Save the mute state of the BGM globally.
	bool	global_muted;
	float	volume_limit = 0.25f;

	string	clip_name = string.Empty;
	string	global_asset_name = string.Empty;

	static BGMHandler	instance = null;
	public	static	BGMHandler	Instance
	{
		get{ return instance; }
	}

	// 1st replay of BGM must be much faster.
	const	int	BGM_FIRST_REPLAY_COUNT	= 2;
	// Use this for initialization
	protected override void Awake () {
		base.Awake();
		instance = this;
	}

	public void PlayGlobal()
	{
		Play( global_asset_name );
	}
	public void Play( string asset_name )
	{
		Play( asset_name, false );
	}

	public	void Play( string asset_name, bool bGlobal )
	{
		Logger.Log( "want play bgm " + asset_name );
		if( !Global.is_bgm )
			return;

		if( asset_name.Length == 0 )
			return;

		// Save the last BMG asset name to be played globally... 
		if( bGlobal )
		{
			global_asset_name	= asset_name;
		}

		// The ".mp3" suffix is always appended, so the ".ogg" branch in AssetLoaded is reached
		// only when AssetLoaded is called with another name.
		clip_name = asset_name;
		clip_name += ".mp3";
		// Check whether now we are playing same BGM, we don't change anything.
		if( cur_bgm != null && cur_bgm.IsSameFile( clip_name ) )
			return;

		// Check whether next_bgm is already playing same file, we don't change anything.
		if( next_bgm != null && next_bgm.IsSameFile( clip_name ) )
			return;

		// Check whether prev_bgm is same file, 
		//	if so, we will swap current one and prev one,
		//	to save time for loading BGM.
		if( prev_bgm != null && prev_bgm.IsSameFile( clip_name ) )
		{
			if( cur_bgm != null ) cur_bgm.FadeOut(1.0f);
			if( next_bgm != null ) delBGM( next_bgm );

			next_bgm = prev_bgm;
			next_bgm.FadeIn(1.0f);

			prev_bgm = null;
		}
		else
		{
			// A non-empty filename means the asset is already available, so it is played at once
			// without queuing a load.
			if( was.GetAssetFilename( clip_name ).Length > 0 )
			{
				AssetLoaded( clip_name );
				return;
			}
			AddAssetSub( clip_name );
			StartLoadingSub();
		}
	}

	public BGMControl Play( AudioClip clip, string clip_name )
	{
		if( cur_bgm != null && cur_bgm.IsSameFile( clip_name ) )
			return cur_bgm;
		if( next_bgm != null && next_bgm.IsSameFile( clip_name ) )
			return next_bgm;

		if( prev_bgm != null && prev_bgm.IsSameFile( clip_name ) )
		{
			// try to swap with previous BGM, that means user is
			// switch BGM rapidly.
			cur_bgm.FadeOut(1.0f);
			if( next_bgm != null ) delBGM( next_bgm );

			next_bgm = prev_bgm;
			next_bgm.FadeIn(1.0f);

			prev_bgm = null;
			return next_bgm;
		}

		if( next_bgm != null ) delBGM( next_bgm );

		next_bgm = addBGM( clip, clip_name );
		next_bgm.FadeIn(1.0f);

		// next_bgm will be asigned to cur_bgm when play fades out. 
		if( cur_bgm == null )
		{
			cur_bgm = next_bgm;
			next_bgm = null;
			cur_bgm.Play();
			return cur_bgm;
		}
		else
		{
			cur_bgm.FadeOut(1.0f);
		}
		return next_bgm;
	}

	public void Stop( BGMControl bgm )
	{
		if( prev_bgm == bgm )
		{
			prev_bgm = null;
		}
		else if( next_bgm == bgm )
		{
			next_bgm = null;
		}
		else if( cur_bgm == bgm )
		{
			// Stopping the current track promotes the pending one so playback continues.
			if( next_bgm != null )
			{
				cur_bgm = next_bgm;
				next_bgm = null;
				cur_bgm.Play();
			}
			else
			{
				cur_bgm = null;
			}
		}
		delBGM( bgm );
	}

	// AssetLoaded will be called when BGM loaded newly.
	protected override void AssetLoaded( string AssetName )
	{
		// Ignores loads for names other than the most recent request, so a late load cannot
		// override a newer choice.
		if( clip_name != AssetName ) return;

		AudioClip clip = null;
		if( Application.platform == RuntimePlatform.WindowsWebPlayer ||
				Application.platform == RuntimePlatform.OSXWebPlayer )
		{
			clip = LoadMainAsset( clip_name ) as AudioClip;
		}
		else
		{
			string dl_filename;
			if( Application.platform == RuntimePlatform.WindowsEditor ||
					Application.platform == RuntimePlatform.OSXEditor )
				dl_filename = was.get_editor_string() + clip_name;
			else
				dl_filename = was.GetAssetFilename( clip_name ); //default.

			WWW assign = new WWW( dl_filename );
			// Read in the default way.
			if( clip_name.EndsWith( ".ogg" ) )
				clip = assign.GetAudioClip(false,false,AudioType.OGGVORBIS);
			else
				clip = assign.GetAudioClip(false,true,AudioType.MPEG);

			Logger.Log( "play clip " + dl_filename + (clip==null?" null":" clip") );
		}

		if( clip != null )
		{
			Play( clip, clip_name );
		}
	}

	public BGMControl addBGM( AudioClip c, string fname )
	{
		BGMControl bgm = new BGMControl();
		bgm.src = gameObject.AddComponent<AudioSource>() as AudioSource;
		bgm.src.clip = c;
		// Looping is off on purpose; the handler's Update replays or swaps tracks when a clip
		// ends.
		bgm.src.loop = false;
		bgm.src.spread = 0.0f;
		bgm.src.mute = global_muted;
		bgm.src.volume = volume_limit;
		bgm.src.Stop();

		bgm.asset_name = fname;
		return bgm;
	}

	public void delBGM( BGMControl ctrl )
	{
		// The AudioSource component is destroyed; src is nulled so BGMControl.Update returns early
		// afterwards.
		Destroy (ctrl.src);
		ctrl.src = null;
	}

	// Restart the current BGM from the beginning.
	public void SwitchPlay()
	{
		if( cur_bgm != null && cur_bgm.src != null )
		{
			cur_bgm.src.Stop ();
			cur_bgm.src.Play ();
			Logger.Log( "SwitchPlay" );
		}
	}

	public	void	PlayPrev()
	{
		if( null != prev_bgm )
		{
			if( null != cur_bgm )
			{
				// The next track swaps into prev_bgm rather than being destroyed, so it stays
				// available.
				BGMControl tmp = next_bgm;
				next_bgm = prev_bgm;
				prev_bgm = tmp;
				cur_bgm.FadeOut( 1.0f );
				next_bgm.FadeIn( 1.0f );
			}
			else
			{
				cur_bgm	= prev_bgm;
				prev_bgm = null;
				cur_bgm.FadeIn( 1.0f );
			}
		}
	}


	// Update is called once per frame
	void Update () {
		if( Mute ) return;
		if( cur_bgm != null )
		{
			cur_bgm.Update( volume_limit, volume_changed );
			// A paused, silent current track has finished or faded out: promote next_bgm if any,
			// otherwise restart the same clip.
			if( cur_bgm.paused && !cur_bgm.src.isPlaying )
			{
				// replay when paused.
				if( next_bgm != null )
				{
					// Only one previous track is kept; the older one's AudioSource is destroyed
					// first.
					if( prev_bgm != null ) delBGM( prev_bgm );
					prev_bgm = cur_bgm;
					cur_bgm = next_bgm;
					next_bgm = null;
					cur_bgm.src.mute = global_muted;
					// Forces a volume refresh so the promoted track uses the current volume_limit.
					cur_bgm.Update( volume_limit, true );
					cur_bgm.Play();
				}
				else
				{
					cur_bgm.src.Stop();
					cur_bgm.src.Play();
					Logger.Log( "BGM Replay", 2 );
				}
			}
			// Cleared only after cur_bgm consumed it; with no current track the flag stays set.
			volume_changed = false;
		}
	}


	public float Volume
	{
		get { return volume_limit; }
		set {
			volume_limit = Mathf.Clamp01( value );
			volume_changed = true;
		}
	}

	public bool Mute
	{
		get { return global_muted; }
		set {
			global_muted = value;
			Logger.Log( "bgm mute is " + global_muted );

			if( null != cur_bgm )
			{
				cur_bgm.src.mute = global_muted;
				// Just Having cur_bgm->mute, doesn't work correctly.
				// We cannot mute BGM properly without stopping its play.
				// To mute, we just call Stop() here, otherwise an invalid BGM will
				// remain over next sound effect.
				// cur_bgm == null has been checked, don't need worry.
				// As for Update the same things are done for non-pausing BGM play 
				// after pausing it, the mechanism should be OK.
				if( cur_bgm.src.isPlaying && global_muted )
				{
					cur_bgm.src.Pause();
					Logger.Log( "Pause" );
				}
				else if( !global_muted && !cur_bgm.src.isPlaying && cur_bgm.src.clip.isReadyToPlay )
				{
					cur_bgm.src.Play();
					Logger.Log( "Play" );
				}
			}
		}
	}
}
