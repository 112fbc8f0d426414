// Stands in for NGUI's BetterList<T>: a growable array whose buffer and size are open to the caller.
public class BetterList<T>
{
	public T[] buffer;
	public int size = 0;

	public T this[int i]
	{
		get { return buffer[i]; }
		set { buffer[i] = value; }
	}

	public void Add(T item)
	{
		if (buffer == null || size == buffer.Length)
			System.Array.Resize(ref buffer, buffer == null ? 32 : buffer.Length * 2);
		buffer[size++] = item;
	}

	public void Clear()
	{
		size = 0;
	}
}
