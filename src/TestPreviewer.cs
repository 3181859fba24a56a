/*
 * Places a given object under the scene object named PreviewCamera, at its local origin with no
 * rotation.
 */
using UnityEngine;

public class TestPreviewer : MonoBehaviour {
    public UITexture tex;
    Transform myCamera;

    public void SetParticle(GameObject go)
    {
        myCamera = GameObject.Find("PreviewCamera").transform;
        go.transform.parent = myCamera;
        go.transform.localRotation = Quaternion.identity;
        go.transform.localPosition = Vector3.zero;
    }
}
