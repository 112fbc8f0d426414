/*
 * Serializable emote animation: frame textures with a playback rate, whose size comes from the
 * first frame, or is zero when there are no frames.
 */
using System;

using UnityEngine;

[Serializable]
public class EmoteData
{
	public int id;
	public Texture2D[] frames;
	public int fps = 10;

	public Vector2 size 
	{ 
		get
		{
			if( frames == null || frames.Length == 0 )
			{
				return Vector2.zero;
			}
			
			return new Vector2(frames[0].width, frames[0].height );
		}
	}

	public EmoteData()
	{
	}
}
