/// <summary>
/// A short kept as a plain value; converts to and from short.
/// </summary>
public struct ConfusionMemoryInt16
{
	private short value;

	public static implicit operator ConfusionMemoryInt16(short v)
	{
		ConfusionMemoryInt16 c;
		c.value = v;
		return c;
	}

	public static implicit operator short(ConfusionMemoryInt16 c)
	{
		return c.value;
	}

	public override string ToString()
	{
		return value.ToString();
	}
}
