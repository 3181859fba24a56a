/*
 * Base class for effect commands. Init records whether the object starts active. Execute runs the
 * subclass action and marks the command executing, Dead ends it, and Reset restores the recorded
 * active state and puts it back to sleep. Subclasses hook in through DoInit, DoReset and
 * DoExecute.
 */
using UnityEngine;


/// <summary>
/// * 所有ParticlesCmd插到粒子上后，初始状态请Disable
/// * pvm：粒子的逻辑脚本接口，管理冲击，特效生成，对象销毁
/// * pc：这个特效表现脚本，一个特效一个。
/// * 依靠配置好的脚本可以大概做一些酷炫特效，一些效果依赖特效师的创意。
/// *
/// * 项目里面的粒子预制件没什么人管理，请各位存放的时候，按技能名加个目录
/// </summary>
public class ParticlesCmd : MonoBehaviour
{
    public enum CmdState {
        sleep, executing, deaded,
    }
    
    [HideInInspector] public ParticlesViewModel pvm;
    [HideInInspector] public ParticlesCfg pc;
    [HideInInspector] public CmdState cmdState = CmdState.sleep;
    public float triggerTime; // 触发时间
    public float lifeTime;    // 生命时间，以触发时间为起点的
    
    public bool executed{
        get {
            return cmdState == CmdState.executing;
        }
    }

    private bool mActiveSelf;

    protected virtual void DoInit(){
    }

    protected virtual void DoReset(){
    }

    protected virtual void DoExecute(){
    }
    
    public void Init(){
        // Reset uses this value, so Init must run first or Reset would deactivate the object.
        mActiveSelf = gameObject.activeSelf;
        DoInit();
    }

    public void Reset(){
        gameObject.SetActive(mActiveSelf);
        cmdState = CmdState.sleep;
        DoReset();
    }
    
    public void Execute(){
        // A second Execute while executing is ignored; after Dead or Reset it can run again.
        if(executed) return;
        
        enabled = true;
        DoExecute();
        cmdState = CmdState.executing;
    }

    public void Dead(){
        cmdState = CmdState.deaded;
        enabled = false;
    }
}
