/// <summary>
/// Callers of FinishTeaching.
/// </summary>
public enum InClassCallTypeUI
{
	TeachingUI = 1,
}
