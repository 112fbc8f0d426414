/// <summary>
/// Tween groups of TweenResetPlay widgets.
/// </summary>
public enum RESET_WIDGET_TWEEN_INDEX
{
	SCENARIO_OPTION = 0,
}
