/*
 * Sets the group follow distance on Awake and sets it to 5 on destroy.
 */
using UnityEngine;

public class LevelFollowController : MonoBehaviour
{
    public float followDis = 0.0f;

    // Use this for initialization
    void Awake()
    {
        GroupService.SetFollowMaxDis(followDis);
    }

    void OnDestroy()
    {
        GroupService.SetFollowMaxDis(5);
    }
}
