/*
 * Test switcher among TestCameraModel rigs. Start selects camera 0, and buttons drawn in a scaled
 * GUI activate one rig, deactivate the rest and point it at TestSampleMove.gRole's camera target.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG;
using DG.Tweening;

public class TestSampleCamera : MonoBehaviour  
{
    public TestCameraModel[] cameras;

    private float width = 1334f;
    private float height = 750f;

    private void Start()
    {
        UseCamera(0);
    }

    private void OnGUI()
    {
        // Scale is relative to 1334x750 and then doubled, so a 2668x1500 screen gives a factor of
        // 4.
        float s_w = Screen.width / width * 2;
        float s_h = Screen.height / height * 2;

        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(s_w, s_h, 1f));

        OnCameraGUI();
    }

    private void OnCameraGUI()
    {
        GUILayout.BeginArea(new Rect(0, 0, 100, 100));
        GUILayout.BeginVertical();

        // There are always four buttons; UseCamera ignores indices outside the array.
        for (int i = 0; i < 4; i++)
        {
            if (GUILayout.Button("Camera" + i))
            {
                UseCamera(i);
            }
        }

        GUILayout.EndVertical();

        GUILayout.EndArea();
    }

    private void UseCamera(int idx)
    {
        if (cameras == null || idx < 0 || idx >= cameras.Length)
        {
            return;
        }

        foreach (var cam in cameras)
        {
            cam.gameObject.SetActive(false);
        }

        var camm = cameras[idx];
        if (camm != null)
        {
            camm.gameObject.SetActive(true);

            // This needs gRole to be set, which TestSampleMove's Awake or OnEnable does before
            // Start runs.
            camm.followTarget = TestSampleMove.gRole.cameraTarget;
            camm.ResetSmooth();
        }

    }
}
