using UnityEngine;

/// <summary>
/// Base of the components that live once. instance is the live component of type T, looked up the
/// first time it is asked for and forgotten when the node sends ReleaseSingleton (BaseProj does in
/// OnDestroy) or once the component is destroyed.
/// </summary>
public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    static T mInstance;

    public static T instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = FindObjectOfType<T>();
            }
            return mInstance;
        }
    }

    void ReleaseSingleton()
    {
        mInstance = null;
    }
}
