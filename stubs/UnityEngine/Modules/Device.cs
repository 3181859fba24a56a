// Stand-in for the Unity engine: the device (SystemInfo), the Android bridge, the profiler and
// assertions. The device described is the machine the program runs on, with a plain desktop
// graphics card; the Android bridge reaches nothing.
using System;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public enum DeviceType { Unknown = 0, Handheld = 1, Console = 2, Desktop = 3 }

    public static class SystemInfo
    {
        static string s_DeviceId;

        public static string deviceUniqueIdentifier
        {
            get
            {
                if (s_DeviceId == null)
                {
                    byte[] bytes = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                    s_DeviceId = BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
                }
                return s_DeviceId;
            }
        }

        public static string deviceModel { get { return "PC"; } }
        public static string deviceName { get { return Environment.MachineName; } }
        public static DeviceType deviceType { get { return DeviceType.Desktop; } }
        public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
        public static int processorCount { get { return Environment.ProcessorCount; } }
        public static int processorFrequency { get { return 0; } }
        public static string processorType { get { return System.Runtime.InteropServices.RuntimeInformation.ProcessArchitecture.ToString(); } }

        public static int systemMemorySize
        {
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }

        public static int graphicsDeviceID { get { return 0; } }
        public static string graphicsDeviceName { get { return "Null Device"; } }
        public static GraphicsDeviceType graphicsDeviceType { get { return GraphicsDeviceType.Null; } }
        public static string graphicsDeviceVendor { get { return ""; } }
        public static int graphicsDeviceVendorID { get { return 0; } }
        public static string graphicsDeviceVersion { get { return "NULL 1.0 [1.0]"; } }
        public static int graphicsMemorySize { get { return 0; } }
        public static bool graphicsMultiThreaded { get { return false; } }
        public static int graphicsShaderLevel { get { return 50; } }
        public static int maxTextureSize { get { return 8192; } }
        public static NPOTSupport npotSupport { get { return NPOTSupport.Full; } }
        public static CopyTextureSupport copyTextureSupport { get { return CopyTextureSupport.None; } }
        public static int supportedRenderTargetCount { get { return 1; } }
        public static bool supports2DArrayTextures { get { return false; } }
        public static bool supports3DTextures { get { return false; } }
        public static bool supportsAccelerometer { get { return false; } }
        /// <summary>
        /// False here, while Unity gives true on any device with an audio output.
        /// </summary>
        public static bool supportsAudio { get { return false; } }
        public static bool supportsComputeShaders { get { return false; } }
        public static bool supportsGyroscope { get { return false; } }
        public static bool supportsImageEffects { get { return true; } }
        public static bool supportsInstancing { get { return false; } }
        public static bool supportsLocationService { get { return false; } }
        public static bool supportsMotionVectors { get { return false; } }
        public static bool supportsRawShadowDepthSampling { get { return false; } }
        public static bool supportsRenderTextures { get { return true; } }
        public static bool supportsRenderToCubemap { get { return false; } }
        public static bool supportsShadows { get { return false; } }
        public static bool supportsSparseTextures { get { return false; } }
        public static int supportsStencil { get { return 1; } }
        public static bool supportsVibration { get { return false; } }

        /// <summary>
        /// True for every format in this stub, while Unity reports whether the graphics device can
        /// render to that format.
        /// </summary>
        public static bool SupportsRenderTextureFormat(RenderTextureFormat format) { return true; }
    }

    public delegate void AndroidJavaRunnable();

    // The Java side is absent: calls do nothing and return the default value.
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { }

        public void Call(string methodName, params object[] args) { }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return default(ReturnType); }
        public FieldType Get<FieldType>(string fieldName) { return default(FieldType); }
        public void Set<FieldType>(string fieldName, FieldType val) { }
        public FieldType GetStatic<FieldType>(string fieldName) { return default(FieldType); }
        public void SetStatic<FieldType>(string fieldName, FieldType val) { }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}

namespace UnityEngine.Profiling
{
    // The profiler records nothing; the memory figures are the managed heap's.
    public static class Profiler
    {
        public static uint GetMonoUsedSize() { return (uint)Math.Min(uint.MaxValue, GC.GetTotalMemory(false)); }
        public static uint GetTotalAllocatedMemory() { return GetMonoUsedSize(); }
        public static int GetRuntimeMemorySize(Object o) { return 0; }
    }
}

namespace UnityEngine.Assertions
{
    public class AssertionException : Exception
    {
        public AssertionException(string message, string userMessage) : base(userMessage != null ? message + "\n" + userMessage : message) { }
    }

    // A failed assertion throws AssertionException.
    public static class Assert
    {
        public static void IsTrue(bool condition) { IsTrue(condition, null); }

        public static void IsTrue(bool condition, string message)
        {
            if (!condition) throw new AssertionException("Value was False", message);
        }
    }
}
