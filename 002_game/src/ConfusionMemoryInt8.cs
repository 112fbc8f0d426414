/// <summary>
/// A sbyte kept as a plain value; converts to and from sbyte.
/// </summary>
public struct ConfusionMemoryInt8
{
	private sbyte value;

	public static implicit operator ConfusionMemoryInt8(sbyte v)
	{
		ConfusionMemoryInt8 c;
		c.value = v;
		return c;
	}

	public static implicit operator sbyte(ConfusionMemoryInt8 c)
	{
		return c.value;
	}

	public override string ToString()
	{
		return value.ToString();
	}
}
