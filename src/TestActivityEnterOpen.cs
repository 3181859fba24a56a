/*
 * Opens the activity-enter window for config id 1.
 */
using UnityEngine;

public class TestActivityEnterOpen : MonoBehaviour
{
    public void OpenWin()
    {
        ActivityEnterService.OpenActivityEnter(1);
    }
}
