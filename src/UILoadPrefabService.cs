/*
 * Static helpers that load shared UI prefabs by fixed resource paths through
 * ResourcesService.LoadUI. Each loader logs the path with Debug.Log when the load returns null,
 * and hands that null back to the caller.
 */
using UnityEngine;
public class UILoadPrefabService : Singleton<UILoadPrefabService>
{
    public static GameObject LoadPropItem()
    {
        string path = "UIPrefab/Common/PropItem";
        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load propitem prefab fail,path:" + path);
        }
        return prefab;

    }

    /// <summary>
    /// Loads the PropItem prefab and returns its component of type T. Returns null if the prefab
    /// failed to load or has no such component.
    /// </summary>
    public static T LoadPropItem<T>() where T : UIViewModelBase
    {
        T info = null;
        GameObject gameObject = LoadPropItem();
        if(gameObject != null)
        {
            info = gameObject.GetComponent<T>();
        }
        return info;
    }

    public static GameObject LoadPropItemConsume(ConsumeItem.ConsumeStyle style = ConsumeItem.ConsumeStyle.HaveName)
    {
        string path = null;
        switch (style)
        {
            case ConsumeItem.ConsumeStyle.HaveName:
                path = "UIPrefab/Common/PropItem_Consume";
                break;
            case ConsumeItem.ConsumeStyle.NoName:
                path = "UIPrefab/Common/PropItem_Consume_Style_1";
                break;
        }
        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load propitem consume prefab fail,path:" + path);
        }
        return prefab;
    }

    public static GameObject LoadPropItemCoin()
    {
        string path = "UIPrefab/Common/PropItem_Coin";

        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load propitem coin prefab fail,path:" + path);
        }
        return prefab;
    }

    public static GameObject LoadPartItem()
    {
        string path = "UIPrefab/Common/PartItem";
        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load EquipItem perfab fail,path:" + path);
        }
        return prefab;
    }

    public static GameObject LoadCoinPanel()
    {
        string path = "UIPrefab/Common/CoinPanel";
        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load CoinPanel fail,path:" + path);
        }
        return prefab;
    }

    public static GameObject LoadPlayerBaseInfo()
    {
        string path = "UIPrefab/Common/PlayerBaseInfoView";
        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load player base info fail,path:" + path);
        }
        return prefab;
    }

    public static GameObject LoadPetItem()
    {

        // Unlike the Common paths above, these pet paths are spelled with a lowercase "UIprefab"
        // prefix. Any change to them must match the actual resource folder name.
        string path = "UIprefab/Pet/PetItem";
        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load pet item view fail,path:" + path);
        }
        return prefab;
    }

    public static GameObject LoadPetSkillItem()
    {

        string path = "UIprefab/Pet/PetSkillItem";
        GameObject prefab = ResourcesService.LoadUI<GameObject>(path);
        if (prefab == null)
        {
            Debug.Log("load pet skill item view fail,path:" + path);
        }
        return prefab;
    }
}
