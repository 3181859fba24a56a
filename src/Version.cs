/*
 * Fills two version labels at Awake. The revisions come from the script_version and art_version
 * keys of a JSON config, falling back to the inspector values. Each revision is appended to the
 * main and sub numbers from Formula; for example, 1, 2 and "001" give "1.2.001".
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Version : MonoBehaviour
{
    public string jsonPath;//配置文件位置
    public string GameRevision = "001";
    public string ResourceRevision = "001";
    public LabelModel GameVersion;
    public LabelModel ResourceVersion;
    void Awake()
    {
        //获取路径，读取配置文件
        object json = ResourcesService.LoadJsonCfg(jsonPath);
        if (json != null)
        {
            Dictionary<string, object> version = json as Dictionary<string, object>;
            // If either key is missing, the indexing throws and Awake stops before either label is
            // set.
            if (version != null)
            {
                //获取到游戏打包脚本时的版本号
                GameRevision = version["script_version"].ToString();
                //获取到游戏打包资源时的版本号
                ResourceRevision = version["art_version"].ToString();
            }
        }
        //根据宏定义改变相应为字符
        GameVersion.SetTextByParam(new List<object>() { Formula.GAME_MAIN_VERSION + "." + Formula.GAME_SUB_VERSION + "." + GameRevision });
        ResourceVersion.SetTextByParam(new List<object>() { Formula.RESOURCE_MAIN_VERSION + "." + Formula.RESOURCE_SUB_VERSION + "." + ResourceRevision });
    }
}
