using UnityEngine;

/// <summary>
/// 穿透型的指引 即穿透点击到目标物体上 在组件里设置true/false 即自动调用或不调用目的物体的OnClick函数
/// </summary>
public class Guide_ClickItem : MonoBehaviour
{
    public UIViewModelBase target;
    //是否触发指引目标ui的点击事件 true触发 false不触发
    public bool doClick = true;
    
    void OnClick()
    {
        //用来判断此次点击是否为指引点击
        GuideService.OnClickPoint();

        if (doClick)
        {
            target.SimulateClickCo();
        }
        // doClick is set back to true after every click, so setting it false skips only the next
        // one.
        doClick = true;
    }
}
