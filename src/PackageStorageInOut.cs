/*
 * Keeps a UI toggle in step with the package service's auto storage in/out flag. The service event
 * reruns OnEnable to copy the flag, and a click flips the flag through the service.
 */
using UnityEngine;

/// <summary>
/// 背包存 取 开关
/// </summary>
public class PackageStorageInOut : MonoBehaviour
{
    public UIToggle toggle;

    private void Awake()
    {
        PackageService.storageAutoInOutEvt += OnEnable;
    }

    private void OnEnable()
    {
        if (toggle != null )
        {
            toggle.value = PackageService.storageAutoInOut;
        }
    }

    private void OnDestroy()
    {
        PackageService.storageAutoInOutEvt -= OnEnable;
    }

    private void OnClick()
    {
        PackageService.SetStorageAutoInOut(
        !PackageService.storageAutoInOut);
    }
}
