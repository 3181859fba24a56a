/*
 * ReportBase subclass; Report takes a file, an instance id and a Transform.
 */
using UnityEngine;

public class ReportObjectRefByInstanceId : ReportBase
{

    public static void Report(string file, int instanceId, Transform src)
    {
    }
}
