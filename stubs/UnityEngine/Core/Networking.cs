// Stand-in for the Unity engine: UnityWebRequest with its download and upload handlers, WWW and WWWForm.
// Requests go through System.Net.Http (http/https) or read the file system (file:// and plain paths);
// they run in the background and finish at the end of a frame, as in the engine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine.Networking;

namespace UnityEngine.Networking
{
    /// <summary>
    /// SendWebRequest copies the upload bytes and the content type, which is the upload handler's
    /// or else the Content-Type request header, plus the remaining headers. It passes them to
    /// Transfer.Run, which either reads a file or sends through one shared HttpClient under a
    /// linked timeout token. The finished Result is stored in m_Result at once, but the download
    /// handler receives the bytes only when the operation finishes at the end of the frame. The
    /// stored Result then backs responseCode, error, result and the response headers. WWW wraps a
    /// UnityWebRequest that is sent from its constructor, and WWWForm builds the url-encoded or
    /// multipart body and its Content-Type.
    /// </summary>
    internal static class Transfer
    {
        internal static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = true }) { Timeout = Timeout.InfiniteTimeSpan };

        internal sealed class Result
        {
            public long code;
            public byte[] data;
            public string error;
            public Dictionary<string, string> headers = new Dictionary<string, string>();
        }

        internal static bool IsFile(string url, out string path)
        {
            path = null;
            if (url == null) return false;
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase))
            {
                path = Uri.UnescapeDataString(url.Substring(7));
                if (path.Length > 2 && path[0] == '/' && path[2] == ':') path = path.Substring(1);
                return true;
            }
            if (url.IndexOf("://", StringComparison.Ordinal) < 0)
            {
                path = url;
                return true;
            }
            return false;
        }

        internal static async Task<Result> Run(string url, string method, byte[] body, string contentType, Dictionary<string, string> headers, int timeoutSeconds, CancellationToken cancel)
        {
            Result r = new Result();
            try
            {
                string path;
                if (IsFile(url, out path))
                {
                    if (File.Exists(path)) { r.data = await File.ReadAllBytesAsync(path, cancel); r.code = 200; }
                    else { r.error = "Cannot connect to destination host"; r.code = 0; }
                    return r;
                }
                using (CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(cancel))
                {
                    if (timeoutSeconds > 0) cts.CancelAfter(TimeSpan.FromSeconds(timeoutSeconds));
                    using (HttpRequestMessage msg = new HttpRequestMessage(new HttpMethod(method ?? "GET"), url))
                    {
                        if (body != null)
                        {
                            msg.Content = new ByteArrayContent(body);
                            if (!string.IsNullOrEmpty(contentType))
                                msg.Content.Headers.TryAddWithoutValidation("Content-Type", contentType);
                        }
                        if (headers != null)
                            foreach (KeyValuePair<string, string> h in headers)
                                if (!msg.Headers.TryAddWithoutValidation(h.Key, h.Value) && msg.Content != null)
                                {
                                    msg.Content.Headers.Remove(h.Key);
                                    msg.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                                }
                        using (HttpResponseMessage resp = await s_Client.SendAsync(msg, cts.Token))
                        {
                            r.code = (long)resp.StatusCode;
                            r.data = await resp.Content.ReadAsByteArrayAsync(cts.Token);
                            foreach (KeyValuePair<string, IEnumerable<string>> h in resp.Headers) r.headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                            foreach (KeyValuePair<string, IEnumerable<string>> h in resp.Content.Headers) r.headers[h.Key.ToUpperInvariant()] = string.Join(", ", h.Value);
                            if (!resp.IsSuccessStatusCode) r.error = "HTTP/1.1 " + r.code + " " + resp.ReasonPhrase;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                r.error = cancel.IsCancellationRequested ? "Request aborted" : "Request timeout";
            }
            catch (Exception e)
            {
                r.error = e is HttpRequestException ? "Cannot connect to destination host" : e.Message;
            }
            return r;
        }
    }

    public class DownloadHandler : IDisposable
    {
        internal byte[] m_Data;
        internal bool m_Done;

        public bool isDone { get { return m_Done; } }

        public byte[] data { get { return GetData(); } }

        public string text { get { return GetText(); } }

        protected virtual byte[] GetData() { return m_Data; }

        protected virtual string GetText()
        {
            byte[] d = GetData();
            return d == null ? null : Encoding.UTF8.GetString(d);
        }

        internal virtual void Receive(byte[] bytes) { m_Data = bytes; m_Done = true; }

        public virtual void Dispose() { }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
        public static string GetContent(UnityWebRequest www) { return www.downloadHandler != null ? www.downloadHandler.text : null; }
    }

    public class UploadHandler : IDisposable
    {
        internal byte[] m_Data;

        public byte[] data { get { return m_Data; } }

        public string contentType { get; set; }

        /// <summary>
        /// Always 1 in this stub, unlike Unity, which reports how much of the body has been sent.
        /// </summary>
        public float progress { get { return 1f; } }

        public virtual void Dispose() { }
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data) { m_Data = data; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        public UnityWebRequest webRequest { get; internal set; }
    }

    public class UnityWebRequest : IDisposable
    {
        public const string kHttpVerbGET = "GET";
        public const string kHttpVerbPOST = "POST";

        public enum Result
        {
            InProgress = 0,
            Success = 1,
            ConnectionError = 2,
            ProtocolError = 3,
            /// <summary>
            /// Nothing in this stub ever yields DataProcessingError; every failure becomes
            /// ConnectionError, or ProtocolError for codes of 400 and up.
            /// </summary>
            DataProcessingError = 4
        }

        readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();
        readonly CancellationTokenSource m_Cancel = new CancellationTokenSource();
        UnityWebRequestAsyncOperation m_Op;
        Transfer.Result m_Result;

        public UnityWebRequest() { method = kHttpVerbGET; }
        public UnityWebRequest(string url) : this() { this.url = url; }
        public UnityWebRequest(string url, string method) { this.url = url; this.method = method; }

        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url;
            this.method = method;
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public string url { get; set; }
        public string method { get; set; }
        public int timeout { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; } = true;
        public bool disposeUploadHandlerOnDispose { get; set; } = true;

        public bool isDone { get { return m_Op != null && m_Op.isDone; } }
        public bool isModifiable { get { return m_Op == null; } }
        /// <summary>
        /// While the request runs, this stub reports a fixed 0.5, unlike Unity, which reports the
        /// fraction actually transferred.
        /// </summary>
        public float downloadProgress { get { return isDone ? 1f : (m_Op != null ? 0.5f : -1f); } }
        public float uploadProgress { get { return isDone ? 1f : (m_Op != null ? 0.5f : -1f); } }
        public ulong downloadedBytes { get { return m_Result != null && m_Result.data != null ? (ulong)m_Result.data.Length : 0; } }
        public ulong uploadedBytes { get { return uploadHandler != null && uploadHandler.data != null && isDone ? (ulong)uploadHandler.data.Length : 0; } }
        public long responseCode { get { return m_Result != null ? m_Result.code : -1; } }
        public string error { get { return isDone ? m_Result.error : null; } }

        public Result result
        {
            get
            {
                if (!isDone) return Result.InProgress;
                if (m_Result.error == null) return Result.Success;
                return m_Result.code >= 400 ? Result.ProtocolError : Result.ConnectionError;
            }
        }

        public bool isNetworkError { get { return result == Result.ConnectionError; } }
        public bool isHttpError { get { return result == Result.ProtocolError; } }
        public bool isError { get { return isNetworkError; } }

        /// <summary>
        /// This stub accepts any name and any time, even after sending, unlike Unity, which throws
        /// once the request is no longer modifiable.
        /// </summary>
        public void SetRequestHeader(string name, string value) { m_Headers[name] = value; }

        public string GetRequestHeader(string name)
        {
            string v;
            return m_Headers.TryGetValue(name, out v) ? v : null;
        }

        public string GetResponseHeader(string name)
        {
            string v;
            return m_Result != null && m_Result.headers.TryGetValue(name.ToUpperInvariant(), out v) ? v : null;
        }

        public Dictionary<string, string> GetResponseHeaders()
        {
            return m_Result != null ? new Dictionary<string, string>(m_Result.headers) : null;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            // A second call returns the same operation in this stub, unlike Unity, which throws
            // InvalidOperationException because the request was already sent.
            if (m_Op != null) return m_Op;
            m_Op = new UnityWebRequestAsyncOperation { webRequest = this };
            byte[] body = uploadHandler != null ? uploadHandler.data : null;
            string contentType = uploadHandler != null ? uploadHandler.contentType : null;
            if (contentType == null && m_Headers.ContainsKey("Content-Type")) contentType = m_Headers["Content-Type"];
            Dictionary<string, string> headers = new Dictionary<string, string>(m_Headers);
            headers.Remove("Content-Type");
            Task<Transfer.Result> task = Transfer.Run(url, method, body, contentType, headers, timeout, m_Cancel.Token);
            UnityWebRequestAsyncOperation op = m_Op;
            task.ContinueWith(t =>
            {
                m_Result = t.Result;
                op.FinishAtEndOfFrame(() =>
                {
                    if (downloadHandler != null && m_Result.data != null) downloadHandler.Receive(m_Result.data);
                });
            });
            return m_Op;
        }

        public AsyncOperation Send() { return SendWebRequest(); }

        public void Abort() { m_Cancel.Cancel(); }

        public void Dispose()
        {
            if (disposeDownloadHandlerOnDispose && downloadHandler != null) downloadHandler.Dispose();
            if (disposeUploadHandlerOnDispose && uploadHandler != null) uploadHandler.Dispose();
        }

        public static UnityWebRequest Get(string uri)
        {
            return new UnityWebRequest(uri, kHttpVerbGET, new DownloadHandlerBuffer(), null);
        }

        public static UnityWebRequest Post(string uri, WWWForm formData)
        {
            UploadHandlerRaw up = new UploadHandlerRaw(formData.data);
            up.contentType = formData.headers["Content-Type"];
            return new UnityWebRequest(uri, kHttpVerbPOST, new DownloadHandlerBuffer(), up);
        }

    }

    // The multiplayer network manager: it keeps the address it is given; no client connects here.
    public class NetworkManager : MonoBehaviour
    {
        public string networkAddress = "localhost";

        public void StartClient() { }
        public void StopClient() { }
    }
}

namespace UnityEngine
{
    public sealed class WWWForm
    {
        readonly List<KeyValuePair<string, byte[]>> m_Fields = new List<KeyValuePair<string, byte[]>>();
        readonly List<string[]> m_Files = new List<string[]>();
        readonly List<byte[]> m_FileData = new List<byte[]>();
        readonly string m_Boundary = "----form" + Guid.NewGuid().ToString("N");

        public void AddField(string fieldName, string value) { AddField(fieldName, value, Encoding.UTF8); }

        public void AddField(string fieldName, string value, Encoding e)
        {
            m_Fields.Add(new KeyValuePair<string, byte[]>(fieldName, e.GetBytes(value ?? "")));
        }

        public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }

        public void AddBinaryData(string fieldName, byte[] contents) { AddBinaryData(fieldName, contents, "file.dat", "application/octet-stream"); }
        public void AddBinaryData(string fieldName, byte[] contents, string fileName) { AddBinaryData(fieldName, contents, fileName, "application/octet-stream"); }

        public void AddBinaryData(string fieldName, byte[] contents, string fileName, string mimeType)
        {
            m_Files.Add(new[] { fieldName, fileName ?? "file.dat", mimeType ?? "application/octet-stream" });
            m_FileData.Add(contents ?? new byte[0]);
        }

        public Dictionary<string, string> headers
        {
            get
            {
                Dictionary<string, string> h = new Dictionary<string, string>();
                h["Content-Type"] = m_Files.Count > 0 ? "multipart/form-data; boundary=\"" + m_Boundary + "\"" : "application/x-www-form-urlencoded";
                return h;
            }
        }

        public byte[] data
        {
            get
            {
                MemoryStream ms = new MemoryStream();
                if (m_Files.Count == 0)
                {
                    for (int i = 0; i < m_Fields.Count; i++)
                    {
                        if (i > 0) ms.WriteByte((byte)'&');
                        byte[] k = Encoding.UTF8.GetBytes(Uri.EscapeDataString(m_Fields[i].Key));
                        byte[] v = Encoding.UTF8.GetBytes(Uri.EscapeDataString(Encoding.UTF8.GetString(m_Fields[i].Value)));
                        ms.Write(k, 0, k.Length);
                        ms.WriteByte((byte)'=');
                        ms.Write(v, 0, v.Length);
                    }
                    return ms.ToArray();
                }
                foreach (KeyValuePair<string, byte[]> f in m_Fields)
                {
                    Write(ms, "--" + m_Boundary + "\r\nContent-Disposition: form-data; name=\"" + f.Key + "\"\r\n\r\n");
                    ms.Write(f.Value, 0, f.Value.Length);
                    Write(ms, "\r\n");
                }
                for (int i = 0; i < m_Files.Count; i++)
                {
                    Write(ms, "--" + m_Boundary + "\r\nContent-Disposition: form-data; name=\"" + m_Files[i][0] + "\"; filename=\"" + m_Files[i][1] + "\"\r\nContent-Type: " + m_Files[i][2] + "\r\n\r\n");
                    ms.Write(m_FileData[i], 0, m_FileData[i].Length);
                    Write(ms, "\r\n");
                }
                Write(ms, "--" + m_Boundary + "--\r\n");
                return ms.ToArray();
            }
        }

        static void Write(MemoryStream ms, string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            ms.Write(b, 0, b.Length);
        }
    }

    public class WWW : CustomYieldInstruction, IDisposable
    {
        readonly UnityWebRequest m_Request;
        readonly UnityWebRequestAsyncOperation m_Op;
        Texture2D m_Texture;

        public WWW(string url) : this(url, null, null, null) { }

        public WWW(string url, WWWForm form) : this(url, form.data, form.headers, null) { }

        public WWW(string url, byte[] postData) : this(url, postData, null, null) { }

        public WWW(string url, byte[] postData, Dictionary<string, string> headers) : this(url, postData, headers, null) { }

        WWW(string url, byte[] postData, Dictionary<string, string> headers, object unused)
        {
            this.url = url;
            m_Request = new UnityWebRequest(url, postData == null ? UnityWebRequest.kHttpVerbGET : UnityWebRequest.kHttpVerbPOST);
            m_Request.downloadHandler = new DownloadHandlerBuffer();
            if (postData != null)
            {
                m_Request.uploadHandler = new UploadHandlerRaw(postData);
                m_Request.uploadHandler.contentType = "application/x-www-form-urlencoded";
            }
            if (headers != null)
                foreach (KeyValuePair<string, string> h in headers)
                {
                    if (h.Key == "Content-Type" && m_Request.uploadHandler != null) m_Request.uploadHandler.contentType = h.Value;
                    else m_Request.SetRequestHeader(h.Key, h.Value);
                }
            m_Op = m_Request.SendWebRequest();
        }

        public string url { get; private set; }

        public override bool keepWaiting { get { return !m_Op.isDone; } }

        public bool isDone { get { return m_Op.isDone; } }

        public float progress { get { return m_Op.progress; } }

        public float uploadProgress { get { return m_Request.uploadProgress; } }

        public int bytesDownloaded { get { return (int)m_Request.downloadedBytes; } }

        public string error
        {
            get
            {
                if (!isDone) return null;
                if (m_Request.error != null) return m_Request.error;
                return null;
            }
        }

        public byte[] bytes
        {
            get
            {
                if (!isDone) return new byte[0];
                return m_Request.downloadHandler.data ?? new byte[0];
            }
        }

        public string text
        {
            get
            {
                if (!isDone) return "";
                return m_Request.downloadHandler.text ?? "";
            }
        }

        public Texture2D texture
        {
            get
            {
                if (m_Texture == null)
                {
                    m_Texture = new Texture2D(2, 2);
                    if (isDone) m_Texture.LoadImage(bytes);
                }
                return m_Texture;
            }
        }

        public Dictionary<string, string> responseHeaders
        {
            get { return m_Request.GetResponseHeaders() ?? new Dictionary<string, string>(); }
        }

        public void Dispose() { m_Request.Dispose(); }

        public static string EscapeURL(string s) { return EscapeURL(s, Encoding.UTF8); }

        public static string EscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            return System.Web.HttpUtility.UrlEncode(s, e);
        }

        public static string UnEscapeURL(string s) { return UnEscapeURL(s, Encoding.UTF8); }

        public static string UnEscapeURL(string s, Encoding e)
        {
            if (s == null) return null;
            return System.Web.HttpUtility.UrlDecode(s, e);
        }
    }
}
