// Stand-in for the NGUI plug-in: NGUITools, helpers for building and switching UI objects.
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
    static bool mPlaySound = true;
    static float mGlobalVolume = 1f;
    static AudioListener mListener;

    /// <summary>
    /// The volume is held in memory only. NGUI's soundVolume is read from and written to
    /// PlayerPrefs, so it survives a restart.
    /// </summary>
    public static float soundVolume
    {
        get { return mGlobalVolume; }
        set { mGlobalVolume = value; }
    }

    // Sounds off or on for every UI sound.
    public static void SetPlaySound(bool play) { mPlaySound = play; }

    public static AudioSource PlaySound(AudioClip clip) { return PlaySound(clip, 1f, 1f); }

    public static AudioSource PlaySound(AudioClip clip, float volume) { return PlaySound(clip, volume, 1f); }

    public static AudioSource PlaySound(AudioClip clip, float volume, float pitch)
    {
        if (!mPlaySound || clip == null) return null;
        volume *= mGlobalVolume;
        if (volume <= 0.01f) return null;
        if (mListener == null) mListener = Object.FindObjectOfType<AudioListener>();
        // With no AudioListener in the scene nothing plays here. NGUI's PlaySound instead adds a
        // listener to the main camera, or to the first camera it finds, and plays through that.
        if (mListener == null) return null;
        AudioSource source = mListener.GetComponent<AudioSource>();
        if (source == null) source = mListener.gameObject.AddComponent<AudioSource>();
        source.pitch = pitch;
        source.PlayOneShot(clip, volume);
        return source;
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null) return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        return trans != null ? FindInParents<T>(trans.gameObject) : null;
    }

    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        return comp;
    }

    public static GameObject AddChild(GameObject parent) { return AddChild(parent, true); }

    public static GameObject AddChild(GameObject parent, bool undo)
    {
        GameObject go = new GameObject();
        if (parent != null)
        {
            Transform t = go.transform;
            t.SetParent(parent.transform, false);
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    // A copy of the prefab under the parent, placed at the parent's origin with unit scale.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        if (prefab == null) return null;
        GameObject go = parent != null
            ? Object.Instantiate(prefab, parent.transform, false)
            : Object.Instantiate(prefab);
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    public static T AddWidget<T>(GameObject go) where T : UIWidget
    {
        // Depth is left at the widget's default here. NGUI's AddWidget gives the new widget the
        // next free depth under go, so it draws above its siblings.
        T widget = AddChild<T>(go);
        widget.width = 100;
        widget.height = 100;
        return widget;
    }

    public static void DestroyChildren(this Transform t)
    {
        if (t == null) return;
        for (int i = t.childCount - 1; i >= 0; i--)
        {
            Transform child = t.GetChild(i);
            child.parent = null;
            Object.Destroy(child.gameObject);
        }
    }

    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        if (obj is Transform)
        {
            Transform t = (Transform)obj;
            GameObject go = t.gameObject;
            t.parent = null;
            Object.Destroy(go);
            return;
        }
        if (obj is GameObject) ((GameObject)obj).transform.parent = null;
        Object.Destroy(obj);
    }

    public static void DestroyImmediate(Object obj)
    {
        if (obj != null) Object.DestroyImmediate(obj);
    }

    public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }

    public static void SetActive(GameObject go, bool state, bool compatibilityMode)
    {
        if (go == null) return;
        go.SetActive(state);
    }

    public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }

    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

    public static void SetLayer(GameObject go, int layer)
    {
        if (go == null) return;
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; i++) SetLayer(t.GetChild(i).gameObject, layer);
    }

    public static int CalculateRaycastDepth(GameObject go)
    {
        UIWidget w = go.GetComponent<UIWidget>();
        if (w != null) return w.raycastDepth;
        UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>();
        if (widgets.Length == 0) return 0;
        int depth = int.MaxValue;
        foreach (UIWidget c in widgets) if (c.enabled) depth = Mathf.Min(depth, c.raycastDepth);
        return depth == int.MaxValue ? 0 : depth;
    }

    public static Camera FindCameraForLayer(int layer)
    {
        // layer is ignored here: the first UICamera that has a camera wins, else Camera.main.
        // NGUI's version picks the camera whose culling mask includes the layer.
        foreach (UICamera cam in UICamera.list) if (cam != null && cam.cachedCamera != null) return cam.cachedCamera;
        return Camera.main;
    }
}
