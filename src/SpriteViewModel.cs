using UnityEngine;

/// <summary>
/// Carries no behaviour of its own.
/// </summary>
public class SpriteViewBodyAdapterNewBehaviourScript:MonoBehaviour
{
    // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

public class SpriteViewModel :ViewModelBase
{
    /// <summary>
    /// 切换身体
    /// </summary>
    /// <param name="bodyCfg"></param>
    public void ChangeBody(string bodyCfg)
    {
        
    }
}
