/*
 * Loads a prefab from resources and takes its selector component, which picks the
 * AppPlatformSetting under it that matches the running platform and publishes that as the shared
 * instance; if the prefab or component is missing, only an error is logged and no instance is set.
 */
using UnityEngine;
using System;

public class AppPlatformSettingSelector : MonoBehaviour
{
    public RuntimePlatform selPlatform;

    void SelectSetting()
    {
        var settings = GetComponentsInChildren<AppPlatformSetting>();
        var setting = Array.Find(settings, x => x.platform == Application.platform);

        // With no platform match, the first child setting is used instead; with no child settings
        // at all, null is passed on.
        if (null == setting && settings.Length > 0)
        {
            setting = settings[0];
            Debug.LogError("Use default AppPlatformSetting cfg!");
        }
        AppPlatformSetting.SetInstance(setting);
    }

    public static void Init()
    {
        AppPlatformSettingSelector ins = null;

        var path = "PlatformSetting/AppPlatformSetting";

        var obj = ResourcesService.Load<GameObject>(path, null, false);
        ins = obj == null ? null : obj.GetComponent<AppPlatformSettingSelector>();
        
        if (null != ins)
        {
            ins.SelectSetting();
        }
        else
        {
            Debug.LogError("Can't load AppPlatformSettingSelector!");
        }
    }
}
