/// <summary>
/// A int kept as a plain value; converts to and from int.
/// </summary>
public struct ConfusionMemoryInt32
{
	private int value;

	public static implicit operator ConfusionMemoryInt32(int v)
	{
		ConfusionMemoryInt32 c;
		c.value = v;
		return c;
	}

	public static implicit operator int(ConfusionMemoryInt32 c)
	{
		return c.value;
	}

	public override string ToString()
	{
		return value.ToString();
	}
}
