/*
 * After each enable, waits triggerTime seconds, then sends the method's name as a message with
 * param to mTarget and disables itself.
 */
using UnityEngine;

/// <summary>
/// * 一个技能特效，里面可以插入一些脚本用指定行为执行。可以插入的事件类型
/// * .由UIEffectBase调用
/// * 
/// * 示例：
/// * 无双、龙斩1
/// </summary>
public class UIEffectCmd : MonoBehaviour {

    [Tooltip("第一个是粒子播完，第二个是事件触发，第三个是放下一个特效，都是在triggerTime到了就调用")]
    public UIEffectEvent method;

	[Range(0,10)]
    public float triggerTime;

    public GameObject mTarget;
    public string param;

    private void OnEnable()
    {
        Invoke("ExcuteCmd", triggerTime);     
    }

    private void ExcuteCmd()
    {
        if (mTarget != null)
            mTarget.SendMessage(method.ToString(), param,SendMessageOptions.DontRequireReceiver);

        enabled = false;
    }
}
