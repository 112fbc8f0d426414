// Stand-in for the Unity engine's API: WWW and WWWForm doing real HTTP (System.Net.Http); file:// URLs read local files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine
{
	public sealed class WWWForm
	{
		readonly List<KeyValuePair<string, string>> fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value) { fields.Add(new KeyValuePair<string, string>(fieldName, value ?? "")); }
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

		public Dictionary<string, string> headers
		{
			get { return new Dictionary<string, string> { { "Content-Type", "application/x-www-form-urlencoded" } }; }
		}
		public byte[] data
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (KeyValuePair<string, string> f in fields)
				{
					if (sb.Length > 0) sb.Append('&');
					sb.Append(WebUtility.UrlEncode(f.Key)).Append('=').Append(WebUtility.UrlEncode(f.Value));
				}
				return Encoding.UTF8.GetBytes(sb.ToString());
			}
		}
	}

	/// <summary>
	/// The request runs in the background; yielding it in a coroutine waits until isDone (the player loop polls it).
	/// error is null on success, else the failure or "404 Not Found" style status text.
	/// </summary>
	public sealed class WWW : IDisposable
	{
		static readonly HttpClient client = new HttpClient(new HttpClientHandler { UseProxy = false });

		readonly string m_url;
		readonly CancellationTokenSource m_cancel = new CancellationTokenSource();
		byte[] m_bytes;
		string m_error;
		volatile bool m_done;
		AssetBundle m_bundle;

		public WWW(string url) { m_url = url; Start(null, null); }
		public WWW(string url, WWWForm form) { m_url = url; Start(form.data, form.headers); }
		public WWW(string url, byte[] postData) { m_url = url; Start(postData, null); }
		public WWW(string url, byte[] postData, Dictionary<string, string> headers) { m_url = url; Start(postData, headers); }

		void Start(byte[] postData, Dictionary<string, string> headers)
		{
			if (m_url.StartsWith("file:", StringComparison.OrdinalIgnoreCase))
			{
				string path = m_url;
				try { path = new Uri(m_url).LocalPath; } catch (UriFormatException) { path = m_url.Substring(7); }
				if (File.Exists(path)) m_bytes = File.ReadAllBytes(path);
				else m_error = "Couldn't open file " + path;
				m_done = true;
				return;
			}
			if (!m_url.StartsWith("http:", StringComparison.OrdinalIgnoreCase) && !m_url.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
			{
				m_error = "<url> malformed";
				m_done = true;
				return;
			}
			Task.Run(async () =>
			{
				try
				{
					HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, m_url);
					if (postData != null)
					{
						req.Content = new ByteArrayContent(postData);
						string type;
						req.Content.Headers.TryAddWithoutValidation("Content-Type", headers != null && headers.TryGetValue("Content-Type", out type) ? type : "application/x-www-form-urlencoded");
					}
					if (headers != null)
						foreach (KeyValuePair<string, string> h in headers)
							if (h.Key != "Content-Type") req.Headers.TryAddWithoutValidation(h.Key, h.Value);
					using (HttpResponseMessage res = await client.SendAsync(req, m_cancel.Token))
					{
						m_bytes = await res.Content.ReadAsByteArrayAsync();
						if ((int)res.StatusCode >= 400) m_error = (int)res.StatusCode + " " + res.ReasonPhrase;
					}
				}
				catch (Exception e)
				{
					m_error = e.GetBaseException().Message;
				}
				m_done = true;
			});
		}

		public string url { get { return m_url; } }
		public bool isDone { get { return m_done; } }
		/// <summary>
		/// Progress only jumps from 0 to 1 when the request finishes in this stub, unlike Unity,
		/// which reports fractional download progress.
		/// </summary>
		public float progress { get { return m_done ? 1f : 0f; } }
		public float uploadProgress { get { return m_done ? 1f : 0f; } }
		public int bytesDownloaded { get { return m_done && m_bytes != null ? m_bytes.Length : 0; } }
		public string error { get { return m_done ? m_error : null; } }
		public byte[] bytes { get { return m_done && m_bytes != null ? m_bytes : new byte[0]; } }
		public int size { get { return bytes.Length; } }
		public string text
		{
			get
			{
				byte[] b = bytes;
				int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(b, skip, b.Length - skip);
			}
		}
		public ThreadPriority threadPriority { get; set; } = ThreadPriority.Normal;

		// Downloaded data gives a blank texture / sound / bundle (Placeholder.cs's AssetBundle): nothing is decoded.
		public Texture2D texture
		{
			get { return m_done && m_error == null ? new Texture2D(2, 2) { name = Path.GetFileNameWithoutExtension(m_url) } : null; }
		}
		public AudioClip GetAudioClip(bool threeD) { return GetAudioClip(threeD, false, AudioType.UNKNOWN); }
		public AudioClip GetAudioClip(bool threeD, bool stream) { return GetAudioClip(threeD, stream, AudioType.UNKNOWN); }
		public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType)
		{
			return new AudioClip { name = Path.GetFileNameWithoutExtension(m_url), m_ready = m_done };
		}
		public AssetBundle assetBundle
		{
			get
			{
				if (m_bundle == null && m_done && m_error == null && m_bytes != null)
					m_bundle = AssetBundle.FromBytes(m_bytes, Path.GetFileNameWithoutExtension(m_url));
				return m_bundle;
			}
		}

		public void Dispose() { if (!m_done) m_cancel.Cancel(); }

		/// <summary>
		/// The version and crc are ignored and nothing is cached in this stub, unlike Unity, which
		/// keeps the download in its cache and loads it from there for a matching version.
		/// </summary>
		public static WWW LoadFromCacheOrDownload(string url, int version) { return new WWW(url); }
		public static WWW LoadFromCacheOrDownload(string url, int version, uint crc) { return new WWW(url); }
		public static string EscapeURL(string s) { return WebUtility.UrlEncode(s); }
		public static string UnEscapeURL(string s) { return WebUtility.UrlDecode(s); }
	}
}
