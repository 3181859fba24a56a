/*
 * Binds a SystemAPIView to the system group of its classify, either in Awake or when
 * SetSystemClassify sets a new classify and view mask.
 */
using UnityEngine;

public class SystemGroupView : SystemAPIView
{
    private void Awake()
    {
        datum = SystemService.GetGroup(classify);
    }

    public void SetSystemClassify(int sc, int vvm)
    {
        classify = sc;
        validViewMask = (MaskedEnum)vvm;

        datum = SystemService.GetGroup(sc);
    }
}
