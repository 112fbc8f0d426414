using System;

/// <summary>
/// Integer helpers the battle arithmetic uses.
/// </summary>
public class Util
{
	/// <summary>
	/// Rounds half up, e.g. 2.5 gives 3 and -2.5 gives -2.
	/// </summary>
	public static int Round(float f)
	{
		return (int)Math.Floor(f + 0.5f);
	}

	public static int Clamp(int v, int min, int max)
	{
		return v < min ? min : (v > max ? max : v);
	}
}
