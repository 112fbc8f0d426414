/// <summary>
/// Achievement template types as the achievement handler names them.
/// </summary>
public enum ACHIEVEMENT_TYPE
{
	STAGE = 5,
}
