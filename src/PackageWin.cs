/*
 * Turns the auto storage in/out flag off when the package window closes.
 */
using UnityEngine;

public class PackageWin : WindowModel
{
    private void OnClose()
    {
        PackageService.SetStorageAutoInOut(false);
    }
}
