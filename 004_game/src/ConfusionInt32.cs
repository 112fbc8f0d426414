/// <summary>
/// A battle int kept as a plain value; converts to and from int.
/// </summary>
public struct ConfusionInt32
{
	private int value;

	public static implicit operator ConfusionInt32(int v)
	{
		ConfusionInt32 c;
		c.value = v;
		return c;
	}

	public static implicit operator int(ConfusionInt32 c)
	{
		return c.value;
	}

	public void SetValue(int v, bool bCheck)
	{
		value = v;
	}

	public override string ToString()
	{
		return value.ToString();
	}
}
