/*
 * A Unity component that holds the names of the task icons shown above NPCs: nine entries in all,
 * with an empty first entry.
 */
using UnityEngine;

public class NPCDialogConst : MonoBehaviour
{
    /// <summary>
    /// 头上的任务标识
    /// </summary>
    public string[] taskScenceStateIcon = new string[] { string.Empty,
        "baigantanhao",
        "huanggantanhao",
        "baiwenhao",
        "huangwenhao",
        "baigantanhao",
        "huanggantanhao",
        "baiwenhao",
        "huangwenhao"};
}
