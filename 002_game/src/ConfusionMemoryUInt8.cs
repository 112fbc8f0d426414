/// <summary>
/// A byte kept as a plain value; converts to and from byte.
/// </summary>
public struct ConfusionMemoryUInt8
{
	private byte value;

	public static implicit operator ConfusionMemoryUInt8(byte v)
	{
		ConfusionMemoryUInt8 c;
		c.value = v;
		return c;
	}

	public static implicit operator byte(ConfusionMemoryUInt8 c)
	{
		return c.value;
	}

	public override string ToString()
	{
		return value.ToString();
	}
}
