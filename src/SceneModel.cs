/*
 * View model holding a day or night time type and a main light; GetMousePosition always returns
 * the zero vector.
 */
using UnityEngine;
using GameS2CSprotoType;
using UnityEngine.Events;

public class SceneModel : ViewModelBase
{
    public enum SceneTimeType
    {
        day = 0,
        night = 1,
    }
    public SceneTimeType sceneTimeType;
    public Light mainLight;

    public Vector3 GetMousePosition(Camera camera)
    {
        return Vector3.zero;
    }
}
