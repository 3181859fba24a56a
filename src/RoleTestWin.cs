using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Test window holding the chosen actor and model configs in statics so other code can read them.
/// </summary>
public class RoleTestWin : MonoBehaviour {
    public static ActorModel actor { get; private set; }
    public UIInput input;

    public static ModelCfgModel modelCfg { get; private set; }
    public static ModelCfgModel modelCfgForPrefab { get; private set; }

    /// <summary>
    /// Stores only modelCfg; modelCfgForPrefab is not set here.
    /// </summary>
    void SetBodyCfg(ModelCfgModel value)
    {
        modelCfg = value;        
    }

    /// <summary>
    /// Takes the currently controlled actor and makes it both the self actor and the controller
    /// actor.
    /// </summary>
    private void ChangeBody(string path)
    {
        actor = ZoneService.ctrlledActor;
        ZoneService.SetSelfActor(actor);
        ZoneService.SetCtrllerActor(actor);
    }

    public void changebody()
    {
        ChangeBody(input.value);
    }
}
