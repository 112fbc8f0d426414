// Stand-in for the Unity engine's API: the Android bridge (answers nothing on the desktop editor) and the Standard Assets names the client names.
namespace UnityEngine
{
	// On the editor platform there is no Java VM: calls do nothing and return defaults.
	public class AndroidJavaObject : System.IDisposable
	{
		public AndroidJavaObject(string className, params object[] args) { }
		public void Call(string methodName, params object[] args) { }
		public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
		public FieldType Get<FieldType>(string fieldName) { return default(FieldType); }
		public FieldType GetStatic<FieldType>(string fieldName) { return default(FieldType); }
		public void CallStatic(string methodName, params object[] args) { }
		public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	// The legacy Standard Assets script that merges child meshes (nothing to merge here).
	public class CombineChildren : MonoBehaviour
	{
		public int frameToWait = 0;
		public bool generateTriangleStrips = true;
	}
}

namespace UnityStandardAssets.ImageEffects
{
	// Standard Assets image effect; the client only names its namespace.
	public class BlurOptimized : UnityEngine.MonoBehaviour { }
}

namespace UnityEngineInternal
{
	// The client only names this namespace.
	public static class GIDebugVisualisation { }
}
