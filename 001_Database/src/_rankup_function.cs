namespace Database
{
	//Card function of a rank-up material: NULL when it fits every function
	public enum _rankup_function
	{
		NULL = 0,
	}
}
