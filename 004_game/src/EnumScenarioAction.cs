/// <summary>
/// Scenario action types (scenario_action.type), as _scenario_action.TYPE.
/// </summary>
public class EnumScenarioAction
{
	public const byte OBJECT = 1;
	public const byte BACKGROUND = 2;
	public const byte CONTENT = 3;
	public const byte BGM = 4;
	public const byte SCENARIO_VOICE = 5;
}
