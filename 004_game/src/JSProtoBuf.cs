/*
 * Exposes one shared protobuf serializer object through a static property.
 */
using System.IO;
using ProtoBuf;

public class JSProtoBuf
{
	
	public class PBSerializerWrapper
	{
		/// <summary>
		/// Serialize, Deserialize and DeepClone only forward to this model, adding the generic type
		/// and the cast.
		/// </summary>
		private PBSerializer1 model = new PBSerializer1();
		
		public void Serialize<T>(Stream outputStream, T instance)
		{
			model.Serialize(outputStream, instance);
		}
		
		public T Deserialize<T>(Stream inputStream)
		{
			// The cast throws if the model returns an object of another type.
			return (T)model.Deserialize(inputStream, null, typeof(T));
		}
		
		public T DeepClone<T>(T instance)
		{
			return (T)model.DeepClone(instance);
		}
	}

    /// <summary>
    /// Created once, when the class is first used, and shared by every caller.
    /// </summary>
    private static PBSerializerWrapper wrapper = new PBSerializerWrapper();

    public static PBSerializerWrapper Serializer
    {
        get { return wrapper; }
    }
}
