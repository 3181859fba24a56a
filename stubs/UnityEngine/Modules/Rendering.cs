// Stand-in for the Unity engine: the rendering types (materials, shaders, textures, meshes,
// renderers, cameras, lights). Nothing is drawn: the objects keep the values set on them.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum TextureWrapMode { Repeat = 0, Clamp = 1, Mirror = 2, MirrorOnce = 3 }

    public enum TextureFormat
    {
        Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, R16 = 9, DXT1 = 10, DXT5 = 12,
        RGBA4444 = 13, BGRA32 = 14, RHalf = 15, RGHalf = 16, RGBAHalf = 17, RFloat = 18, RGFloat = 19, RGBAFloat = 20,
        PVRTC_RGB2 = 30, PVRTC_RGBA2 = 31, PVRTC_RGB4 = 32, PVRTC_RGBA4 = 33, ETC_RGB4 = 34, ETC2_RGB = 45,
        ETC2_RGBA1 = 46, ETC2_RGBA8 = 47, ASTC_RGB_4x4 = 48, ASTC_RGB_6x6 = 50, ASTC_RGBA_4x4 = 54, ASTC_RGBA_6x6 = 56
    }

    public enum RenderTextureFormat
    {
        ARGB32 = 0, Depth = 1, ARGBHalf = 2, Shadowmap = 3, RGB565 = 4, ARGB4444 = 5, ARGB1555 = 6, Default = 7,
        ARGB2101010 = 8, DefaultHDR = 9, ARGB64 = 10, ARGBFloat = 11, RGFloat = 12, RGHalf = 13, RFloat = 14,
        RHalf = 15, R8 = 16, ARGBInt = 17, RGInt = 18, RInt = 19, BGRA32 = 20, RGB111110Float = 22, RG32 = 23,
        RGBAUShort = 24, RG16 = 25
    }

    public enum RenderTextureReadWrite { Default = 0, Linear = 1, sRGB = 2 }

    public enum NPOTSupport { None = 0, Restricted = 1, Full = 2 }

    public enum DepthTextureMode { None = 0, Depth = 1, DepthNormals = 2, MotionVectors = 4 }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }

    public enum LightType { Spot = 0, Directional = 1, Point = 2, Area = 3 }

    public enum LightShadows { None = 0, Hard = 1, Soft = 2 }

    public enum SpriteMeshType { FullRect = 0, Tight = 1 }

    public class Shader : Object
    {
        static readonly Dictionary<string, int> s_PropertyIds = new Dictionary<string, int>();
        static readonly HashSet<string> s_GlobalKeywords = new HashSet<string>();
        static readonly Dictionary<int, object> s_Globals = new Dictionary<int, object>();

        public static int globalMaximumLOD { get; set; }
        /// <summary>
        /// The value is fixed at true in this stub, unlike Unity, where isSupported reports whether
        /// the shader can run on the current graphics device.
        /// </summary>
        public bool isSupported { get { return true; } }
        public int renderQueue { get; set; }

        // Shaders are found by name; each name gives one shader object.
        static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

        /// <summary>
        /// Any non-null name gives a shader in this stub: an unknown name creates and caches a new
        /// Shader under that name. Unity instead returns null when no shader of that name exists,
        /// so a null check after Find never fires here.
        /// </summary>
        public static Shader Find(string name)
        {
            if (name == null) return null;
            Shader s;
            if (!s_Shaders.TryGetValue(name, out s))
            {
                s = new Shader();
                s.name = name;
                s_Shaders[name] = s;
            }
            return s;
        }

        public static int PropertyToID(string name)
        {
            lock (s_PropertyIds)
            {
                int id;
                if (!s_PropertyIds.TryGetValue(name, out id))
                {
                    id = s_PropertyIds.Count + 1;
                    s_PropertyIds[name] = id;
                }
                return id;
            }
        }

        public static void EnableKeyword(string keyword) { s_GlobalKeywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_GlobalKeywords.Remove(keyword); }

        public static void SetGlobalFloat(string name, float value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalFloat(int nameID, float value) { s_Globals[nameID] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(int nameID, Vector4 value) { s_Globals[nameID] = value; }
        public static void SetGlobalColor(string name, Color value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalColor(int nameID, Color value) { s_Globals[nameID] = value; }
        public static void SetGlobalTexture(string name, Texture value) { s_Globals[PropertyToID(name)] = value; }
        public static void SetGlobalTexture(int nameID, Texture value) { s_Globals[nameID] = value; }
    }

    public class Material : Object
    {
        Dictionary<int, object> m_Values = new Dictionary<int, object>();
        HashSet<string> m_Keywords = new HashSet<string>();
        Shader m_Shader;
        int m_RenderQueue = -1;

        // A copy made by Instantiate has its own property values.
        internal override void OnCloned(Object original)
        {
            m_Values = new Dictionary<int, object>(m_Values);
            m_Keywords = new HashSet<string>(m_Keywords);
        }

        public Material(Shader shader) { m_Shader = shader; }

        public Material(Material source)
        {
            if (source == null) return;
            name = source.name;
            m_Shader = source.m_Shader;
            m_RenderQueue = source.m_RenderQueue;
            foreach (KeyValuePair<int, object> kv in source.m_Values) m_Values[kv.Key] = kv.Value;
            foreach (string k in source.m_Keywords) m_Keywords.Add(k);
        }

        public Shader shader { get { return m_Shader; } set { m_Shader = value; } }

        public int renderQueue
        {
            get { return m_RenderQueue >= 0 ? m_RenderQueue : (m_Shader != null && m_Shader.renderQueue > 0 ? m_Shader.renderQueue : 2000); }
            set { m_RenderQueue = value; }
        }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }

        public string[] shaderKeywords
        {
            get { return new List<string>(m_Keywords).ToArray(); }
            set
            {
                m_Keywords.Clear();
                if (value != null) foreach (string k in value) m_Keywords.Add(k);
            }
        }

        public void EnableKeyword(string keyword) { m_Keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { m_Keywords.Remove(keyword); }

        /// <summary>
        /// This stub answers true only after a value has been set for that property on this
        /// material (by a setter, by a copy or by cloning). Unity instead checks the properties the
        /// material's shader declares, so a property the shader has but nobody set gives false here
        /// and true in Unity.
        /// </summary>
        public bool HasProperty(string name) { return m_Values.ContainsKey(Shader.PropertyToID(name)); }
        public bool HasProperty(int nameID) { return m_Values.ContainsKey(nameID); }

        T Get<T>(int id, T fallback)
        {
            object v;
            return m_Values.TryGetValue(id, out v) && v is T ? (T)v : fallback;
        }

        public void SetFloat(string name, float value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int nameID, float value) { m_Values[nameID] = value; }
        public float GetFloat(string name) { return Get(Shader.PropertyToID(name), 0f); }
        public float GetFloat(int nameID) { return Get(nameID, 0f); }

        public void SetInt(string name, int value) { m_Values[Shader.PropertyToID(name)] = (float)value; }
        public void SetInt(int nameID, int value) { m_Values[nameID] = (float)value; }
        public int GetInt(string name) { return (int)Get(Shader.PropertyToID(name), 0f); }
        public int GetInt(int nameID) { return (int)Get(nameID, 0f); }

        public void SetColor(string name, Color value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetColor(int nameID, Color value) { m_Values[nameID] = value; }
        public Color GetColor(string name) { return Get(Shader.PropertyToID(name), Color.white); }
        public Color GetColor(int nameID) { return Get(nameID, Color.white); }

        public void SetVector(string name, Vector4 value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetVector(int nameID, Vector4 value) { m_Values[nameID] = value; }

        public void SetTexture(string name, Texture value) { m_Values[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int nameID, Texture value) { m_Values[nameID] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(Shader.PropertyToID(name), null); }
        public Texture GetTexture(int nameID) { return Get<Texture>(nameID, null); }
    }

    public class Texture : Object
    {
        internal int m_Width;
        internal int m_Height;

        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
        public TextureWrapMode wrapMode { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        Color[] m_Pixels;

        internal override void OnCloned(Object original) { m_Pixels = (Color[])m_Pixels.Clone(); }

        public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true) { }
        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain) : this(width, height, textureFormat, mipChain, false) { }

        public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain, bool linear)
        {
            m_Width = width;
            m_Height = height;
            format = textureFormat;
            m_Pixels = new Color[Math.Max(0, width * height)];
        }

        public TextureFormat format { get; private set; }

        /// <summary>
        /// All Apply overloads are empty here, and their arguments are ignored. In Unity, Apply
        /// uploads pixel changes to the GPU and can rebuild mipmaps or free the readable copy.
        /// </summary>
        public void Apply() { }
        public void Apply(bool updateMipmaps) { }
        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

        public bool Resize(int width, int height)
        {
            m_Width = width;
            m_Height = height;
            m_Pixels = new Color[Math.Max(0, width * height)];
            return true;
        }

        public bool Resize(int width, int height, TextureFormat format, bool hasMipMap)
        {
            this.format = format;
            return Resize(width, height);
        }

        // Image bytes are not decoded; the texture keeps its size.
        public bool LoadImage(byte[] data) { return data != null && data.Length > 0; }
        /// <summary>
        /// Both overloads report success for any non-empty array, even one that holds no image, and
        /// markNonReadable is ignored. Unity returns false when decoding fails, and on success it
        /// resizes the texture to the image.
        /// </summary>
        public bool LoadImage(byte[] data, bool markNonReadable) { return LoadImage(data); }
    }

    public class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            m_Width = width;
            m_Height = height;
            this.depth = depth;
            this.format = format;
        }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format, RenderTextureReadWrite readWrite)
            : this(width, height, depth, format) { }

        public static RenderTexture active { get; set; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; }

        bool m_Created;

        public bool Create() { m_Created = true; return true; }
        public void Release() { m_Created = false; }

        /// <summary>
        /// Every GetTemporary overload builds a new RenderTexture, and ReleaseTemporary does
        /// nothing. Unity instead pools temporary textures and can hand back a released one with
        /// matching settings. The readWrite argument is ignored here, while antiAliasing is kept
        /// only by the six-argument form.
        /// </summary>
        public static RenderTexture GetTemporary(int width, int height) { return new RenderTexture(width, height, 0); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer) { return new RenderTexture(width, height, depthBuffer); }
        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format) { return new RenderTexture(width, height, depthBuffer, format); }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite)
        {
            return new RenderTexture(width, height, depthBuffer, format);
        }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer, RenderTextureFormat format, RenderTextureReadWrite readWrite, int antiAliasing)
        {
            RenderTexture rt = new RenderTexture(width, height, depthBuffer, format);
            rt.antiAliasing = antiAliasing;
            return rt;
        }

        public static void ReleaseTemporary(RenderTexture temp) { }
    }

    public sealed class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; }
        public Vector4 border { get; private set; }
        /// <summary>
        /// The box is always centred on the origin. Its size is the rect in pixels divided by
        /// pixelsPerUnit, so a 200 x 100 rect at 100 pixels per unit gives a size of 2 x 1. In
        /// Unity the centre moves with the pivot, so only a centred pivot matches.
        /// </summary>
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f)); } }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f); }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            Sprite s = new Sprite();
            s.texture = texture;
            s.rect = rect;
            s.pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height);
            s.pixelsPerUnit = pixelsPerUnit;
            return s;
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit, uint extrude, SpriteMeshType meshType, Vector4 border)
        {
            Sprite s = Create(texture, rect, pivot, pixelsPerUnit);
            s.border = border;
            return s;
        }
    }

    public sealed class Mesh : Object
    {
        Vector3[] m_Vertices = new Vector3[0];
        int[] m_Triangles = new int[0];

        public Mesh() { }

        public Vector3[] vertices { get { return (Vector3[])m_Vertices.Clone(); } set { m_Vertices = value != null ? (Vector3[])value.Clone() : new Vector3[0]; } }
        public int vertexCount { get { return m_Vertices.Length; } }
        public int[] triangles { get { return (int[])m_Triangles.Clone(); } set { m_Triangles = value != null ? (int[])value.Clone() : new int[0]; } }
        public Vector3[] normals { get; set; }
        public Vector4[] tangents { get; set; }
        public Vector2[] uv { get; set; }
        public Vector2[] uv2 { get; set; }
        public Color[] colors { get; set; }
        public Color32[] colors32 { get; set; }
        public Bounds bounds { get; set; }

        public void Clear() { Clear(true); }

        public void Clear(bool keepVertexLayout)
        {
            m_Vertices = new Vector3[0];
            m_Triangles = new int[0];
            normals = null; tangents = null; uv = null; uv2 = null; colors = null; colors32 = null;
        }

        public void SetVertices(List<Vector3> inVertices) { m_Vertices = inVertices.ToArray(); }
    }

    public sealed class MeshFilter : Component
    {
        Mesh m_Mesh;

        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }

        // Reading mesh gives the filter an empty mesh when it has none.
        public Mesh mesh
        {
            // Unity returns an instantiated copy the first time this getter meets a shared mesh.
            // This stub returns the stored mesh itself, so edits made through mesh also change
            // every filter that shares it.
            get
            {
                if (m_Mesh == null) m_Mesh = new Mesh();
                return m_Mesh;
            }
            set { m_Mesh = value; }
        }
    }

    public class Renderer : Component
    {
        Material[] m_Materials = new Material[0];
        bool m_Enabled = true;

        internal override void OnCloned(Object original)
        {
            m_Materials = (Material[])m_Materials.Clone();
            m_Instanced = false;
        }

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        /// <summary>
        /// Here visibility follows only the enabled flag and whether the object is active. In
        /// Unity, isVisible is true only when some camera actually renders the renderer, so an
        /// off-screen but active renderer reads true here and false in Unity.
        /// </summary>
        public bool isVisible { get { return m_Enabled && gameObject != null && gameObject.activeInHierarchy; } }

        public Material sharedMaterial
        {
            get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
            set
            {
                if (m_Materials.Length == 0) m_Materials = new Material[1];
                m_Materials[0] = value;
            }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])m_Materials.Clone(); }
            set { m_Materials = value != null ? (Material[])value.Clone() : new Material[0]; }
        }

        // The instanced material: the first read replaces the shared material with a copy of it.
        bool m_Instanced;

        public Material material
        {
            get
            {
                if (m_Materials.Length == 0 || m_Materials[0] == null) return null;
                if (!m_Instanced)
                {
                    m_Materials[0] = new Material(m_Materials[0]);
                    m_Instanced = true;
                }
                return m_Materials[0];
            }
            set { sharedMaterial = value; m_Instanced = true; }
        }

        public Material[] materials
        {
            get
            {
                if (!m_Instanced)
                {
                    for (int i = 0; i < m_Materials.Length; i++)
                        if (m_Materials[i] != null) m_Materials[i] = new Material(m_Materials[i]);
                    m_Instanced = true;
                }
                return (Material[])m_Materials.Clone();
            }
            set { sharedMaterials = value; m_Instanced = true; }
        }

        public Bounds bounds
        {
            // This stub always gives a zero-size box at the transform's position, or at the origin
            // when there is no transform. In Unity, bounds is the world-space box that encloses
            // the rendered geometry.
            get { return new Bounds(transform != null ? transform.position : Vector3.zero, Vector3.zero); }
        }

        public int sortingOrder { get; set; }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; }
        public SkinQuality quality { get; set; }
    }

    public enum SkinQuality { Auto = 0, Bone1 = 1, Bone2 = 2, Bone4 = 4 }

    public class LineRenderer : Renderer
    {
        Vector3[] m_Positions = new Vector3[0];

        internal override void OnCloned(Object original)
        {
            base.OnCloned(original);
            m_Positions = (Vector3[])m_Positions.Clone();
        }

        public int positionCount
        {
            get { return m_Positions.Length; }
            set { Array.Resize(ref m_Positions, Math.Max(0, value)); }
        }

        public void SetVertexCount(int count) { positionCount = count; }

        public void SetPosition(int index, Vector3 position)
        {
            if (index >= 0 && index < m_Positions.Length) m_Positions[index] = position;
        }

        public void SetPositions(Vector3[] positions)
        {
            if (positions == null) return;
            if (positions.Length > m_Positions.Length) m_Positions = new Vector3[positions.Length];
            Array.Copy(positions, m_Positions, positions.Length);
        }

        public bool loop { get; set; }
    }

    public sealed class TrailRenderer : Renderer
    {
        public float time { get; set; }
        public bool emitting { get; set; }
        public void Clear() { }
    }

    public sealed class Projector : Behaviour
    {
        public Material material { get; set; }
    }

    public sealed class TextMesh : Component
    {
        public string text { get; set; }
    }

    public sealed class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public LightShadows shadows { get; set; }
        public int cullingMask { get; set; } = -1;
    }

    public sealed class Camera : Behaviour
    {
        static readonly List<Camera> s_Cameras = new List<Camera>();

        public Camera() { s_Cameras.Add(this); }

        internal override void OnObjectDestroyed() { s_Cameras.Remove(this); }

        // The enabled camera tagged "MainCamera".
        public static Camera main
        {
            get
            {
                foreach (Camera c in s_Cameras)
                {
                    if (c != null && c.enabled && c.gameObject != null && c.gameObject.activeInHierarchy && c.gameObject.CompareTag("MainCamera")) return c;
                }
                return null;
            }
        }

        public static Camera current { get { return null; } }

        public static Camera[] allCameras
        {
            get
            {
                List<Camera> list = new List<Camera>();
                foreach (Camera c in s_Cameras)
                    if (c != null && c.enabled && c.gameObject != null && c.gameObject.activeInHierarchy) list.Add(c);
                return list.ToArray();
            }
        }

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);

        float m_Aspect = -1f;

        public float aspect
        {
            get { return m_Aspect > 0f ? m_Aspect : (pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f); }
            set { m_Aspect = value; }
        }

        public Rect pixelRect
        {
            get
            {
                float w = targetTexture != null ? targetTexture.width : Screen.width;
                float h = targetTexture != null ? targetTexture.height : Screen.height;
                return new Rect(rect.x * w, rect.y * h, rect.width * w, rect.height * h);
            }
            set
            {
                float w = targetTexture != null ? targetTexture.width : Screen.width;
                float h = targetTexture != null ? targetTexture.height : Screen.height;
                rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h);
            }
        }

        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }

        Matrix4x4? m_Projection;

        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (m_Projection.HasValue) return m_Projection.Value;
                if (orthographic)
                {
                    float hw = orthographicSize * aspect;
                    return Matrix4x4.Ortho(-hw, hw, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane);
                }
                return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
            }
            set { m_Projection = value; }
        }

        // View space looks down -z, so the camera's transform is flipped on z.
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                Matrix4x4 flip = Matrix4x4.Scale(new Vector3(1f, 1f, -1f));
                return flip * cameraToWorldLocal.inverse;
            }
        }

        public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

        Matrix4x4 cameraToWorldLocal
        {
            get
            {
                Transform t = transform;
                if (t == null) return Matrix4x4.identity;
                return Matrix4x4.TRS(t.position, t.rotation, Vector3.one);
            }
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 view = worldToCameraMatrix.MultiplyPoint(position);
            Vector4 p = projectionMatrix * new Vector4(view.x, view.y, view.z, 1f);
            float w = p.w != 0f ? p.w : 1f;
            return new Vector3((p.x / w + 1f) * 0.5f, (p.y / w + 1f) * 0.5f, -view.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            float x = position.x * 2f - 1f;
            float y = position.y * 2f - 1f;
            Matrix4x4 invProj = projectionMatrix.inverse;
            Vector4 near = invProj * new Vector4(x, y, -1f, 1f);
            Vector4 far = invProj * new Vector4(x, y, 1f, 1f);
            Vector3 n = new Vector3(near.x, near.y, near.z) / (near.w != 0f ? near.w : 1f);
            Vector3 f = new Vector3(far.x, far.y, far.z) / (far.w != 0f ? far.w : 1f);
            Vector3 dir = f - n;
            float t = dir.z != 0f ? (-position.z - n.z) / dir.z : 0f;
            Vector3 view = n + dir * t;
            return cameraToWorldMatrix.MultiplyPoint(view);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 v = WorldToViewportPoint(position);
            Rect r = pixelRect;
            return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.width != 0f ? (position.x - r.x) / r.width : 0f, r.height != 0f ? (position.y - r.y) / r.height : 0f, position.z);
        }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 from = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 to = ViewportToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(from, to - from);
        }

        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }

        /// <summary>
        /// Only the listed settings are copied. In Unity, CopyFrom also matches this camera's
        /// transform and layer to the other camera, and that does not happen here. Fields such as
        /// aspect and depthTextureMode are not copied either.
        /// </summary>
        public void CopyFrom(Camera other)
        {
            if (other == null) return;
            fieldOfView = other.fieldOfView; nearClipPlane = other.nearClipPlane; farClipPlane = other.farClipPlane;
            orthographic = other.orthographic; orthographicSize = other.orthographicSize; depth = other.depth;
            cullingMask = other.cullingMask; clearFlags = other.clearFlags; backgroundColor = other.backgroundColor;
            rect = other.rect; targetTexture = other.targetTexture;
        }
    }

    // The legacy layer that drew GUITexture and GUIText elements for its camera.
    public sealed class GUILayer : Behaviour
    {
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
        public static void Blit(Texture source, RenderTexture dest, Material mat, int pass) { }
        public static void Blit(Texture source, Material mat) { }
        public static void Blit(Texture source, Material mat, int pass) { }
        public static void ExecuteCommandBuffer(CommandBuffer buffer) { }
    }

    public static class QualitySettings
    {
        static int s_Level = 0;
        static readonly string[] s_Names = new string[] { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };

        public static string[] names { get { return (string[])s_Names.Clone(); } }
        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }
        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { s_Level = Mathf.Clamp(index, 0, s_Names.Length - 1); }

        public static int vSyncCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        public static ShadowQuality shadows { get; set; } = ShadowQuality.All;
    }

    public enum ShadowQuality { Disable = 0, HardOnly = 1, All = 2 }

    public static class RenderSettings
    {
        public static bool fog { get; set; }
    }

    public enum ScreenOrientation { Unknown = 0, Portrait = 1, PortraitUpsideDown = 2, LandscapeLeft = 3, LandscapeRight = 4, AutoRotation = 5, Landscape = 3 }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
        public int refreshRate { get; set; }
        public override string ToString() { return string.Format("{0} x {1} @ {2}Hz", width, height, refreshRate); }
    }

    // The screen of the device: 1280 x 720 unless set.
    public static class Screen
    {
        static int s_Width = 1280;
        static int s_Height = 720;

        public static int width { get { return s_Width; } }
        public static int height { get { return s_Height; } }
        /// <summary>
        /// The value is fixed at 96 in this stub. Unity reports the device's DPI, or 0 when the DPI
        /// is not known.
        /// </summary>
        public static float dpi { get { return 96f; } }
        public static bool fullScreen { get; set; }
        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static Rect safeArea { get { return new Rect(0f, 0f, s_Width, s_Height); } }

        public static Resolution currentResolution
        {
            get
            {
                Resolution r = new Resolution();
                r.width = s_Width; r.height = s_Height; r.refreshRate = 60;
                return r;
            }
        }

        /// <summary>
        /// Width and height change at once in this stub, so Screen.width, safeArea and
        /// currentResolution show the new size straight away. In Unity the switch takes effect only
        /// when the current frame ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            s_Width = width;
            s_Height = height;
            fullScreen = fullscreen;
        }

        /// <summary>
        /// The preferred refresh rate is ignored here, and currentResolution always reports 60Hz.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate) { SetResolution(width, height, fullscreen); }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawRay(Ray r) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
    }
}

namespace UnityEngine.Rendering
{
    public enum BuiltinRenderTextureType
    {
        CurrentActive = 1, CameraTarget = 2, Depth = 3, DepthNormals = 4, PrepassNormalsSpec = 7, PrepassLight = 8,
        PrepassLightSpec = 9, GBuffer0 = 10, GBuffer1 = 11, GBuffer2 = 12, GBuffer3 = 13, Reflections = 14
    }

    public enum GraphicsDeviceType
    {
        Direct3D11 = 2, Null = 4, OpenGLES2 = 8, OpenGLES3 = 11, Metal = 16, OpenGLCore = 17, Direct3D12 = 18, Vulkan = 21
    }

    [Flags]
    public enum CopyTextureSupport { None = 0, Basic = 1, Copy3D = 2, DifferentTypes = 4, TextureToRT = 8, RTToTexture = 16 }

    public struct RenderTargetIdentifier
    {
        readonly int m_NameID;
        readonly BuiltinRenderTextureType m_Type;
        readonly Texture m_Texture;

        public RenderTargetIdentifier(BuiltinRenderTextureType type) { m_Type = type; m_NameID = -1; m_Texture = null; }
        public RenderTargetIdentifier(int nameID) { m_Type = 0; m_NameID = nameID; m_Texture = null; }
        public RenderTargetIdentifier(Texture tex) { m_Type = 0; m_NameID = -1; m_Texture = tex; }

        public static implicit operator RenderTargetIdentifier(BuiltinRenderTextureType type) { return new RenderTargetIdentifier(type); }
        public static implicit operator RenderTargetIdentifier(int nameID) { return new RenderTargetIdentifier(nameID); }
        public static implicit operator RenderTargetIdentifier(Texture tex) { return new RenderTargetIdentifier(tex); }
    }

    // A recorded list of rendering commands; recording keeps nothing since nothing is drawn.
    public class CommandBuffer : IDisposable
    {
        public string name { get; set; }

        public void Clear() { }
        public void Release() { }
        public void Dispose() { }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest) { }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat) { }
        public void Blit(RenderTargetIdentifier source, RenderTargetIdentifier dest, Material mat, int pass) { }
        public void Blit(Texture source, RenderTargetIdentifier dest) { }
        public void Blit(Texture source, RenderTargetIdentifier dest, Material mat) { }
        public void DrawRenderer(Renderer renderer, Material material) { }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex) { }
        public void DrawRenderer(Renderer renderer, Material material, int submeshIndex, int shaderPass) { }
        public void SetGlobalTexture(string name, RenderTargetIdentifier value) { }
        public void SetGlobalTexture(int nameID, RenderTargetIdentifier value) { }
        public void SetGlobalFloat(string name, float value) { }
        public void SetGlobalFloat(int nameID, float value) { }
        public void SetGlobalVector(string name, Vector4 value) { }
        public void SetGlobalVector(int nameID, Vector4 value) { }
        public void SetGlobalColor(string name, Color value) { }
    }
}
