/*
 * Broadcasts this object's UIWidget through the static onBGChangedEvts, once in Awake and again on
 * every widget change. The event is static, so all listeners hear every instance. ClearUnvalidRef
 * rebuilds the delegate through DelegateHelper.ClearNullTarget.
 */
using UnityEngine;

public class MainWin_ChatBG : MonoBehaviour
{
    public static System.Action<UIWidget> onBGChangedEvts;

    private UIWidget mBG;

    void Awake()
    {
        mBG = GetComponent<UIWidget>();
        if (mBG != null)
        {
            mBG.onChange += NotifyBGChange;

            // Sends an initial notification so listeners get the background without waiting for a
            // change.
            NotifyBGChange(false);
        }
    }

    void NotifyBGChange(bool updateall)
    {
		if(onBGChangedEvts != null)
		{
			onBGChangedEvts(mBG);
		}
    }

    public static void ClearUnvalidRef()
    {
        onBGChangedEvts = (System.Action<UIWidget>)DelegateHelper.ClearNullTarget(onBGChangedEvts);
    }
}
