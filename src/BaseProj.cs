/*
 * A singleton base whose destruction sends ReleaseSingleton, and any receiver is optional.
 */
using UnityEngine;

public class BaseProj<T> : Singleton<T> where T : MonoBehaviour
{
    protected virtual void OnDestroy()
    {
        SendMessage("ReleaseSingleton", SendMessageOptions.DontRequireReceiver);
    }
}
