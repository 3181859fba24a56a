/*
 * Drives camera animations in the login scene. It runs on enable and again whenever the game
 * enters a role-selection state. In state 7, each Animation in anims plays the create name at the
 * same index and then crossfades into the matching select name. In any other state, the select
 * names play directly. Names are paired with anims by index, and only as many pairs as the shorter
 * list are used. Disabling the object returns each animation to its select clip.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 镜头动画
/// </summary>
public class LoginCameraAnim : MonoBehaviour
{
    /// <summary>
    /// 所有要做镜头动画的对象(有几个播放几个动画 )
    /// </summary>
    public List<Animation> anims;
    /// <summary>
    /// 选创建角色时播放的动画名
    /// </summary>
    public List<string> createAnimNames;
    /// <summary>
    /// 选择角色时播放的动画名
    /// </summary>
    public List<string> selectAnimNames;

    void Awake()
    {
        // The handler is registered in Awake and removed in OnDestroy, so state changes are
        // handled even while the component is disabled.
        GameStateService.enterState += OnGameStateChange;
    }
    void OnDestroy()
    {
        GameStateService.enterState -= OnGameStateChange;
    }

    void OnGameStateChange(int state)
    {
        if (GameStateService.isSelRoleState)
        {
            OnEnable();
        }
    }
    void OnEnable()
    {
        if (anims != null && anims.Count > 0)
        {
            int currentState = GameStateService.currState;
            if (currentState == 7)
            {
                if (createAnimNames != null && createAnimNames.Count > 0)
                {
                    // The count is the smaller of the two list lengths. For example, 3 anims and 2
                    // create names play 2 animations, and the third is left untouched.
                    for (int i = 0, size = createAnimNames.Count > anims.Count ? anims.Count : createAnimNames.Count; i < size; i++)
                    {
                        anims[i].Play(createAnimNames[i]);
                        // The select clip is queued only when one exists at the same index.
                        // Otherwise the create clip just plays out.
                        if (selectAnimNames != null && selectAnimNames.Count > i)
                        {
                            anims[i].CrossFadeQueued(selectAnimNames[i]);
                        }
                    }
                }
            }
            else
            {
                if (selectAnimNames != null && selectAnimNames.Count > 0)
                {
                    for (int i = 0, size = selectAnimNames.Count > anims.Count ? anims.Count : selectAnimNames.Count; i < size; i++)
                    {
                        anims[i].Play(selectAnimNames[i]);
                    }
                }
            }
        }
    }
    void OnDisable()
    {
        if (selectAnimNames != null && selectAnimNames.Count > 0)
        {
            for (int i = 0, size = selectAnimNames.Count > anims.Count ? anims.Count : selectAnimNames.Count; i < size; i++)
            {
                anims[i].Play(selectAnimNames[i]);
            }
        }
    }
}
