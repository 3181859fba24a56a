/*
 * Target transform and the two local positions it switches between.
 */
using UnityEngine;

[System.Serializable]
public class MeetPos
{
    public Transform targetTr;
    public Vector3 meetPos;
    public Vector3 notMeetPos;
}
