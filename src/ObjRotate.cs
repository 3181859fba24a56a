/*
 * Rotates the object every frame by dir, scaled to 100 times dir degrees per second.
 */
using UnityEngine;

public class ObjRotate : SceneAnimationObject
{
    public Vector3 dir;

    private void Update()
    {
        transform.Rotate(dir * Time.deltaTime * 100);
    }
}
