/*
 * Keeps the UIRoot's fitting in line with the screen shape. It checks in Awake and every frame,
 * but changes settings only when the resolution differs from the last one seen.
 */
using UnityEngine;

public class UIPlatform : MonoBehaviour
{
    private UIRoot mRoot;
    private int mOldW = 0;
    private int mOldH = 0;
    public float minAspect = 16f / 9f;
    private void Awake()
    {
        mRoot = GetComponent<UIRoot>();
        if (mRoot)
        {
            UpdateWin();
            UpdateScaling();
        }
    }

    private void Update()
    {
        UpdateScaling();
    }

    void UpdateWin()
    {
       
    }

    void UpdateScaling()
    {
       int w = Screen.width;
        int h = Screen.height;
       if (mOldW == w && mOldH == h) return;
            mOldW = w;
            mOldH = h;
            float aspect = (float)w/(float)h;
            // A screen narrower than minAspect fits both width and height, e.g. 1024x768 at 1.33
            // against 1.78. Wider screens such as 2340x1080 at 2.17 fit height only.
            if (aspect < minAspect)
            {
                mRoot.fitWidth = true;
                mRoot.fitHeight = true;
                mRoot.scalingStyle = UIRoot.Scaling.ConstrainedOnMobiles;
            }
            else
            {
                mRoot.fitWidth = false;
                mRoot.fitHeight = true;
                mRoot.scalingStyle = UIRoot.Scaling.ConstrainedOnMobiles;
            }
    }

}
