/*
 * Turns one carousel indicator's highlight on or off; AutoScroll lights the one that matches the
 * centred page.
 */
using UnityEngine;

public class LightIconItemView : UIViewModelBase
{
    [SerializeField] private GameObject activeIcon;

    public void SetActiveIcon(bool value)
    {
        activeIcon.SetActive(value);
    }
}
