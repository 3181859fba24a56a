/*
 * Sizes and centres this transform on a scrolling panel's visible clip region and updates it on
 * every clip move.
 */
using UnityEngine;

//此脚本应用在滚动UIPanel的子级第一个上！
[ExecuteInEditMode()]
public class ScrollForParticles : MonoBehaviour
{
	//指定的滚动UIPanel
	public UIPanel mypanel;
	private Vector4 clip;
    private Transform tra;
	
	void Start ()
	{
		if (mypanel != null) {
			//引用NGUI预设的方法，当滚动的时候调用并传递当前panel参数。
			mypanel.onClipMove += OnClipMoved;
		}
		
		tra = transform;
		OnClipMoved(mypanel);
	}
	
	void OnDestroy ()
	{
		if (mypanel != null) {
			mypanel.onClipMove -= OnClipMoved;
		}
	}
	
	void OnClipMoved (UIPanel panel)
	{
		if (panel == null) return;
		// A clip region of (0, 0, 400, 300) gives a scale of 400 by 300 centred at the origin, and
		// the local z is kept.
		clip = panel.finalClipRegion;
			//当前显示区块的宽高
		tra.localScale = new Vector3 (clip.z, clip.w, 1);
            //当前显示区块的中心点坐标
		tra.localPosition = new Vector3 (clip.x, clip.y, tra.localPosition.z);
	}
}
