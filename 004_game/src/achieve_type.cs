/// <summary>
/// Achievement template types as the accomplishment icons name them: 1 main, 2 collect, 3
/// challenge, 4 daily, 6 weekly.
/// </summary>
public enum achieve_type
{
	kZhuTask = 1,
	kOther = 2,
	kTiaoZhan = 3,
	kDaily = 4,
	kActivity = 6,
}
