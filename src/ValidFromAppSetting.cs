/*
 * Shows or hides its game object at Awake. The object stays active only if any listed attribute
 * appears in AppSetting.validAttributes; it is hidden when none match or that set is null.
 */
using System;
using UnityEngine;

public class ValidFromAppSetting : MonoBehaviour
{
    public string[] attributes;

    void Awake()
    {
        var valid = false;

        if (AppSetting.validAttributes != null)
        {
            for (int i = 0; i < attributes.Length; ++i)
            {
                if (AppSetting.validAttributes.Contains(attributes[i]))
                {
                    valid = true;
                    break;
                }
            }
        }

        gameObject.SetActive(valid);
    }
}
