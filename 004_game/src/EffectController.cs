/// <summary>
/// Tween groups of the tournament opponent's TweenResetPlay.
/// </summary>
public class EffectController
{
	public class EffectType
	{
		public const int NONE = 0;
		public const int ALPHA = 1;
	}
}
