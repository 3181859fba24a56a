/*
 * Creates target selectors for an actor from one prefab and caches them by name. A selector either
 * follows this object as a child with zeroed local offset, or is placed at this object's pose with
 * no parent. Its parameters are applied once at creation, after Init.
 */
using System.Collections.Generic;
using UnityEngine;

public class TargetFilterModel : ViewModelBase
{
    private const string c_SelectorPrefabPath = "RolePrefab/TargetSelector";

    private Dictionary<string, TargetSelectorModel> mSelectors = new Dictionary<string, TargetSelectorModel>();
    public ActorModel actor
    {
        get
        {
            return datumAs<ActorModel>();
        }
    }

	void Start () 
    {
	}

    TargetSelectorModel CreateSelector()
    {
        Object prefab = ResourcesService.Load(c_SelectorPrefabPath);
        if (prefab != null)
        {
            GameObject obj = Instantiate(prefab) as GameObject;
            if (obj != null)
            {
                return obj.GetComponent<TargetSelectorModel>();
            }
        }
        return null;
    }

    /// <summary>
    /// A null param returns null even when a selector with that name is already cached.
    /// </summary>
    public TargetSelectorModel CreateSelector(string name, TargetSelectorParam param)
    {
        if (param == null)
        {
            return null;
        }

        TargetSelectorModel selector;
        // A cached name returns the existing selector as it is; the param passed in is ignored.
        mSelectors.TryGetValue(name, out selector);
        if (selector != null)
        {
            return selector;
        }

        // If the load fails, the name is not cached, so a later call with the same name tries the
        // load again.
        selector = CreateSelector();
        if (selector == null)
        {
            Debug.Log("Create Selector error!");
            return null;
        }

        // Dictionary.Add cannot throw here, because the lookup above already returned for any name
        // that holds a selector.
        mSelectors.Add(name , selector);
        selector.name = name;
        // A world selector is placed once at this object's pose and does not move with it
        // afterwards.
        if(param.isFollow)
        {
            selector.transform.parent = transform;
            selector.transform.localPosition = Vector3.zero;
            selector.transform.localRotation = Quaternion.identity;
        }
        else
        {
            selector.transform.parent = null;
            selector.transform.position = transform.position;
            selector.transform.rotation = transform.rotation;
        }

        // Init runs before ChangeParam so the selector is set up before its parameters are
        // applied.
        selector.Init();
        selector.ChangeParam(param);
        return selector;
    }
}
