// Stand-in for the Unity engine's API: cameras, lights, renderers, materials, shaders, textures, meshes and settings, as plain holders (nothing is drawn).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }
	[Flags] public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2 }
	public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }
	public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, Default = 7, DefaultHDR = 9 }
	public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
	public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
	public enum TextureFormat { Alpha8 = 1, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }
	public enum ColorSpace { Uninitialized = -1, Gamma = 0, Linear = 1 }
	public enum LightmapsMode { Single = 0, Dual = 1, Directional = 2 }

	public class Camera : Behaviour
	{
		/// <summary>
		/// Unity returns the first enabled camera tagged "MainCamera", or null if none is tagged.
		/// This stub returns an enabled camera on an active object tagged "MainCamera" if there is
		/// one; otherwise it falls back to the first such camera with any tag.
		/// </summary>
		public static Camera main
		{
			get
			{
				Camera any = null;
				foreach (GameObject go in PlayerLoopRunner.sceneObjects)
				{
					Camera c = go.FindComponent(typeof(Camera)) as Camera;
					if (c == null || !c.enabled || !go.activeInHierarchy) continue;
					if (go.tag == "MainCamera") return c;
					if (any == null) any = c;
				}
				return any;
			}
		}
		/// <summary>
		/// Unity gives the camera that is rendering at the moment of the call, which is null
		/// outside rendering; here it is always the same as main.
		/// </summary>
		public static Camera current { get { return main; } }
		public static Camera[] allCameras
		{
			get
			{
				List<Camera> list = new List<Camera>();
				foreach (GameObject go in PlayerLoopRunner.sceneObjects)
				{
					Camera c = go.FindComponent(typeof(Camera)) as Camera;
					if (c != null && c.enabled && go.activeInHierarchy) list.Add(c);
				}
				return list.ToArray();
			}
		}

		Matrix4x4? m_projection;

		public float depth { get; set; }
		public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
		public int cullingMask { get; set; } = -1;
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; } = 5f;
		public float fieldOfView { get; set; } = 60f;
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;
		public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
		public Rect pixelRect
		{
			get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
			set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
		}
		public float pixelWidth { get { return pixelRect.width; } }
		public float pixelHeight { get { return pixelRect.height; } }
		public float aspect { get { Rect r = pixelRect; return r.height > 0f ? r.width / r.height : 1f; } }
		public RenderTexture targetTexture { get; set; }
		public DepthTextureMode depthTextureMode { get; set; }
		public bool hdr { get; set; }
		public bool useOcclusionCulling { get; set; } = true;
		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (m_projection.HasValue) return m_projection.Value;
				if (orthographic)
				{
					float h = orthographicSize, w = h * aspect;
					return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane);
				}
				return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
			}
			set { m_projection = value; }
		}
		public void ResetProjectionMatrix() { m_projection = null; }
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Matrix4x4 flip = Matrix4x4.identity;
				flip.m22 = -1f;
				return flip * Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
			}
		}
		public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

		public void CopyFrom(Camera other)
		{
			depth = other.depth; clearFlags = other.clearFlags; backgroundColor = other.backgroundColor; cullingMask = other.cullingMask;
			orthographic = other.orthographic; orthographicSize = other.orthographicSize; fieldOfView = other.fieldOfView;
			nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane; rect = other.rect; targetTexture = other.targetTexture;
			depthTextureMode = other.depthTextureMode; hdr = other.hdr; useOcclusionCulling = other.useOcclusionCulling; m_projection = other.m_projection;
			transform.position = other.transform.position;
			transform.rotation = other.transform.rotation;
		}
		public void Render() { }

		// Screen <-> world through the camera's view and projection.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 view = worldToCameraMatrix.MultiplyPoint(position);
			Vector3 ndc = projectionMatrix.MultiplyPoint(view);
			Rect r = pixelRect;
			return new Vector3(r.x + (ndc.x + 1f) * 0.5f * r.width, r.y + (ndc.y + 1f) * 0.5f * r.height, -view.z);
		}
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 s = WorldToScreenPoint(position);
			Rect r = pixelRect;
			return new Vector3((s.x - r.x) / r.width, (s.y - r.y) / r.height, s.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Rect r = pixelRect;
			float nx = (position.x - r.x) / r.width * 2f - 1f, ny = (position.y - r.y) / r.height * 2f - 1f;
			Matrix4x4 inv = projectionMatrix.inverse;
			Vector3 near = inv.MultiplyPoint(new Vector3(nx, ny, -1f));
			Vector3 view = orthographic ? new Vector3(near.x, near.y, -position.z) : near * (position.z / Mathf.Max(1e-6f, -near.z));
			return cameraToWorldMatrix.MultiplyPoint(view);
		}
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return ScreenToWorldPoint(new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z));
		}
		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
		}
		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
		}
		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 a = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			Vector3 b = ScreenToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
			return new Ray(a, b - a);
		}
		public Ray ViewportPointToRay(Vector3 position) { return ScreenPointToRay(ViewportToScreenPoint(position)); }
	}

	public class Light : Behaviour
	{
		public LightType type { get; set; } = LightType.Point;
		public Color color { get; set; } = Color.white;
		public float intensity { get; set; } = 1f;
		public float range { get; set; } = 10f;
		public float spotAngle { get; set; } = 30f;
		public int cullingMask { get; set; } = -1;
	}

	public class Shader : Object
	{
		public Shader() { }
		/// <summary>
		/// Returns a new shader for any name, never null; Unity returns null when no shader of that
		/// name exists.
		/// </summary>
		public static Shader Find(string name) { return new Shader { name = name }; }
		/// <summary>
		/// IDs here come from the string hash, so two names can share an ID; Unity gives each
		/// property name its own ID.
		/// </summary>
		public static int PropertyToID(string name) { return name.GetHashCode(); }
		public static void SetGlobalFloat(string propertyName, float value) { }
		public static void SetGlobalColor(string propertyName, Color value) { }
		public static void SetGlobalVector(string propertyName, Vector4 value) { }
		public static void SetGlobalTexture(string propertyName, Texture value) { }
		public bool isSupported { get { return true; } }
	}

	public class Material : Object
	{
		readonly Dictionary<string, object> m_props = new Dictionary<string, object>();
		readonly HashSet<string> m_keywords = new HashSet<string>();

		public Material() { }
		public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }
		public Material(Material source)
		{
			shader = source.shader;
			name = source.name;
			foreach (KeyValuePair<string, object> kv in source.m_props) m_props[kv.Key] = kv.Value;
			m_keywords.UnionWith(source.m_keywords);
		}

		public Shader shader { get; set; }
		public int renderQueue { get; set; } = 2000;
		public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
		public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
		public Vector2 mainTextureOffset { get; set; }
		public Vector2 mainTextureScale { get; set; } = Vector2.one;
		public string[] shaderKeywords { get { string[] k = new string[m_keywords.Count]; m_keywords.CopyTo(k); return k; } set { m_keywords.Clear(); m_keywords.UnionWith(value); } }

		T Get<T>(string name, T fallback) { object v; return m_props.TryGetValue(name, out v) && v is T ? (T)v : fallback; }
		/// <summary>
		/// "_Color" and "_MainTex" are always reported present here, and other names only once they
		/// have been set; in Unity the answer depends on the shader's properties.
		/// </summary>
		public bool HasProperty(string propertyName) { return m_props.ContainsKey(propertyName) || propertyName == "_Color" || propertyName == "_MainTex"; }
		public void SetColor(string propertyName, Color value) { m_props[propertyName] = value; }
		public Color GetColor(string propertyName) { return Get(propertyName, Color.white); }
		public void SetFloat(string propertyName, float value) { m_props[propertyName] = value; }
		public float GetFloat(string propertyName) { return Get(propertyName, 0f); }
		public void SetInt(string propertyName, int value) { m_props[propertyName] = (float)value; }
		public void SetVector(string propertyName, Vector4 value) { m_props[propertyName] = value; }
		public Vector4 GetVector(string propertyName) { return Get(propertyName, Vector4.zero); }
		public void SetMatrix(string propertyName, Matrix4x4 value) { m_props[propertyName] = value; }
		public void SetTexture(string propertyName, Texture value) { m_props[propertyName] = value; }
		public Texture GetTexture(string propertyName) { return Get<Texture>(propertyName, null); }
		public void EnableKeyword(string keyword) { m_keywords.Add(keyword); }
		public void DisableKeyword(string keyword) { m_keywords.Remove(keyword); }
		public bool IsKeywordEnabled(string keyword) { return m_keywords.Contains(keyword); }
		public void CopyPropertiesFromMaterial(Material mat) { foreach (KeyValuePair<string, object> kv in mat.m_props) m_props[kv.Key] = kv.Value; }
	}

	public class Texture : Object
	{
		public virtual int width { get; set; } = 2;
		public virtual int height { get; set; } = 2;
		public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
		public int anisoLevel { get; set; } = 1;
		public TextureWrapMode wrapMode { get; set; }
	}

	public class Texture2D : Texture
	{
		Color32[] m_pixels;

		internal Texture2D() { }
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { this.format = format; }

		public TextureFormat format { get; private set; } = TextureFormat.RGBA32;

		Color32[] Pixels { get { if (m_pixels == null || m_pixels.Length != width * height) m_pixels = new Color32[width * height]; return m_pixels; } }
		public void SetPixels32(Color32[] colors) { Array.Copy(colors, Pixels, Math.Min(colors.Length, Pixels.Length)); }
		public Color32[] GetPixels32() { return (Color32[])Pixels.Clone(); }
		public void SetPixel(int x, int y, Color color) { Pixels[y * width + x] = color; }
		/// <summary>
		/// Out-of-range coordinates are always clamped here; Unity clamps or repeats them according
		/// to the texture's wrapMode.
		/// </summary>
		public Color GetPixel(int x, int y) { return Pixels[Mathf.Clamp(y, 0, height - 1) * width + Mathf.Clamp(x, 0, width - 1)]; }
		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }
		public bool Resize(int w, int h) { width = w; height = h; return true; }
		/// <summary>
		/// Nothing is decoded, and the size and pixels stay as they are; any non-empty array gives
		/// true. Unity decodes PNG or JPG data and resizes the texture to fit the image.
		/// </summary>
		public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
		/// <summary>
		/// Always an empty array; Unity returns the texture encoded as PNG bytes.
		/// </summary>
		public byte[] EncodeToPNG() { return new byte[0]; }
	}

	public class RenderTexture : Texture
	{
		internal RenderTexture() { }
		public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; this.depth = depth; }
		public RenderTexture(int width, int height, int depth, RenderTextureFormat format) : this(width, height, depth) { this.format = format; }

		public int depth { get; set; }
		public RenderTextureFormat format { get; set; } = RenderTextureFormat.Default;
		public bool useMipMap { get; set; }
		public bool isCreated { get; private set; }
		public static RenderTexture active { get; set; }

		public bool Create() { isCreated = true; return true; }
		public void Release() { isCreated = false; }
		public void DiscardContents() { }
		public bool IsCreated() { return isCreated; }
		/// <summary>
		/// Each call makes a new texture, and ReleaseTemporary does nothing; Unity reuses textures
		/// from a pool.
		/// </summary>
		public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
		public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) { return new RenderTexture(width, height, depthBuffer, format); }
		public static void ReleaseTemporary(RenderTexture temp) { }
	}

	public class Mesh : Object
	{
		public Mesh() { }
		public Vector3[] vertices { get; set; } = new Vector3[0];
		public Vector3[] normals { get; set; } = new Vector3[0];
		public Vector2[] uv { get; set; } = new Vector2[0];
		public Color[] colors { get; set; } = new Color[0];
		public Color32[] colors32 { get; set; } = new Color32[0];
		public int[] triangles { get; set; } = new int[0];
		public Bounds bounds { get; set; }
		public int vertexCount { get { return vertices.Length; } }
		public void Clear() { vertices = new Vector3[0]; normals = new Vector3[0]; uv = new Vector2[0]; colors = new Color[0]; colors32 = new Color32[0]; triangles = new int[0]; }
		public void MarkDynamic() { }
		public void RecalculateBounds() { }
		public void RecalculateNormals() { }
	}

	public class MeshFilter : Component
	{
		Mesh m_mesh;
		/// <summary>
		/// mesh and sharedMesh are the same object here; in Unity, reading mesh gives the filter
		/// its own copy of the shared mesh.
		/// </summary>
		public Mesh mesh { get { return m_mesh ?? (m_mesh = new Mesh { name = name }); } set { m_mesh = value; } }
		public Mesh sharedMesh { get { return mesh; } set { m_mesh = value; } }
	}

	public class Font : Object
	{
		public Font() { }
		public Font(string name) { this.name = name; }
		public Material material { get; set; }
		public bool dynamic { get { return true; } }
		public static string[] GetOSInstalledFontNames() { return new string[0]; }
	}

	public class Renderer : Component
	{
		Material[] m_materials;

		public bool enabled { get; set; } = true;
		public bool castShadows { get; set; } = true;
		public bool receiveShadows { get; set; } = true;
		public int sortingOrder { get; set; }
		public int lightmapIndex { get; set; } = -1;
		/// <summary>
		/// Always false in this stub; Unity reports whether any camera sees the renderer.
		/// </summary>
		public bool isVisible { get { return false; } }
		public Bounds bounds { get { return new Bounds(transform.position, Vector3.zero); } }
		public Material[] materials
		{
			// materials and sharedMaterials are the same array here; in Unity, reading materials
			// gives the renderer its own copies.
			get { if (m_materials == null) m_materials = new Material[] { new Material { name = name } }; return m_materials; }
			set { m_materials = value; }
		}
		public Material[] sharedMaterials { get { return materials; } set { materials = value; } }
		public Material material
		{
			get { Material[] m = materials; return m.Length > 0 ? m[0] : null; }
			set { if (m_materials == null || m_materials.Length == 0) m_materials = new Material[1]; m_materials[0] = value; }
		}
		public Material sharedMaterial { get { return material; } set { material = value; } }
	}

	public class MeshRenderer : Renderer { }
	public class SkinnedMeshRenderer : Renderer
	{
		public Mesh sharedMesh { get; set; }
	}
	public class TrailRenderer : Renderer
	{
		public float time { get; set; } = 5f;
		public float startWidth { get; set; } = 1f;
		public float endWidth { get; set; }
	}
	public class LineRenderer : Renderer
	{
		public void SetVertexCount(int count) { }
		public void SetPosition(int index, Vector3 position) { }
		public void SetWidth(float start, float end) { }
		public void SetColors(Color start, Color end) { }
	}
	public class ParticleSystemRenderer : Renderer { }

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public bool isStopped { get { return !isPlaying; } }
		public bool loop { get; set; }
		public float duration { get; set; } = 5f;
		public float time { get; set; }
		public float playbackSpeed { get; set; } = 1f;
		public bool playOnAwake { get; set; } = true;
		public void Play() { isPlaying = true; }
		public void Play(bool withChildren) { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void Stop(bool withChildren) { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public void Clear() { }
		public void Simulate(float t) { time = t; }
		public void Simulate(float t, bool withChildren) { time = t; }
		public void Simulate(float t, bool withChildren, bool restart) { time = t; }
	}

	// The legacy particle emitter (Unity 4).
	public class ParticleEmitter : Component
	{
		public bool emit { get; set; } = true;
		public void ClearParticles() { }
		public void Emit() { }
	}

	public static class Graphics
	{
		public static void Blit(Texture source, RenderTexture dest) { }
		public static void Blit(Texture source, RenderTexture dest, Material mat) { }
		public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
		public static void Blit(Texture source, Material mat) { }
		public static void Blit(Texture source, Material mat, int pass) { }
	}

	public static class GL
	{
		/// <summary>
		/// The matrix is returned unchanged; Unity adjusts it to the graphics API's conventions.
		/// </summary>
		public static Matrix4x4 GetGPUProjectionMatrix(Matrix4x4 proj, bool renderIntoTexture) { return proj; }
		public static void Clear(bool clearDepth, bool clearColor, Color backgroundColor) { }
	}

	public static class QualitySettings
	{
		public static int antiAliasing { get; set; }
		public static int currentLevel { get; private set; } = 3;
		public static string[] names { get { return new string[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" }; } }
		public static int GetQualityLevel() { return currentLevel; }
		public static void SetQualityLevel(int index) { currentLevel = index; }
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { currentLevel = index; }
	}

	public static class RenderSettings
	{
		public static bool fog { get; set; }
		public static Color fogColor { get; set; } = Color.gray;
		public static Color ambientLight { get; set; } = Color.gray;
	}

	public sealed class LightmapData
	{
		public Texture2D lightmapFar { get; set; }
		public Texture2D lightmapNear { get; set; }
	}

	public sealed class LightProbes : Object
	{
		internal LightProbes() { }
	}

	public static class LightmapSettings
	{
		public static LightmapData[] lightmaps { get; set; } = new LightmapData[0];
		public static LightmapsMode lightmapsMode { get; set; }
		public static ColorSpace bakedColorSpace { get; set; }
		public static LightProbes lightProbes { get; set; }
	}
}
