/// <summary>
/// A ushort kept as a plain value; converts to and from ushort.
/// </summary>
public struct ConfusionMemoryUInt16
{
	private ushort value;

	public static implicit operator ConfusionMemoryUInt16(ushort v)
	{
		ConfusionMemoryUInt16 c;
		c.value = v;
		return c;
	}

	public static implicit operator ushort(ConfusionMemoryUInt16 c)
	{
		return c.value;
	}

	public override string ToString()
	{
		return value.ToString();
	}
}
