using System.IO;
using ProtoBuf;

public class JSProtoBuf
{
	
	public class PBSerializerWrapper
	{
		public void Serialize<T>(Stream outputStream, T instance)
		{
			ProtoBuf.Serializer.Serialize<T>(outputStream, instance);
		}
		
		public T Deserialize<T>(Stream inputStream)
		{
			return ProtoBuf.Serializer.Deserialize<T>(inputStream);
		}
		
		public T DeepClone<T>(T instance)
		{
			return ProtoBuf.Serializer.DeepClone<T>(instance);
		}
	}

    private static PBSerializerWrapper wrapper = new PBSerializerWrapper();

    public static PBSerializerWrapper Serializer
    {
        get { return wrapper; }
    }
}
