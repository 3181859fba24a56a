/*
 * Tracks whether player input is allowed as a bit mask in which each blocking reason (protect,
 * command, panic, story, team follow) owns one bit. Other services set and clear their own bit
 * through ChangeInputMask, and input counts as enabled only when no bit is set. Every change
 * notifies onInputChangeEvt. ProtectInput sets the protect bit and arms a delayed release by
 * method name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ZoneInputService : Singleton<ZoneInputService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Bit positions in inputMask, so one subsystem releasing its block does not lift another's.
    /// </summary>
    public const int cProtectInput = 0;
    public const int cCmdInput = 1;
    public const int cPanicInput = 2;
    public const int cStoryInput = 3;
    public const int cTeamfollowInput = 4;

    private static int inputMask;
    private static GameObject gInputObj;
    public static JoystickInput joystick;
    public static FingerInput finger;
    public static KeyboardInput keyboard;
    private const string cUnprotecte = "Unprotecte";
    private static List<ZoneBaseInput> mInputs = new List<ZoneBaseInput>();
    public static Action<bool> onInputChangeEvt;

    /// <summary>
    /// True only when every bit is clear.
    /// </summary>
    public static bool inputEnabled
    {       
        get { return inputMask == 0; }
    }

    #region implements IService

    void Awake()
    {
        inputMask = 0;
    }

    public void onUpdatedCfgLoaded()
    {
        // Finger input is loaded under a new "Input" child object. Joystick and keyboard join
        // mInputs only if they are already assigned when config loads.
        gInputObj = GoHelper.CreateGameObject(transform, "Input");
        LoadFingerInput();
        if (joystick != null)
        {
            mInputs.Add(joystick);
        }
        if (keyboard != null)
        {
            mInputs.Add(keyboard);
        }
    }
    #endregion

    void LoadFingerInput()
    {
        ResourcesService.LoadAndInstance("UtilsPrefab/FingerGestures", gInputObj.transform);
        finger = ResourcesService.LoadAndInstance<FingerInput>("UtilsPrefab/FingerInput", gInputObj.transform);
    }

    public static void ChangeInputMask(int idx, bool enable)
    {
        if (enable)
        {
            // Example: story (3) sets 1<<3 = 8 and protect (0) sets 1, so the mask is 9; clearing
            // story leaves 1, and input stays disabled until protect clears too.
            inputMask |= (1 << idx);
        }
        else
        {
            inputMask &= ~(1 << idx);
        }
        // Listeners get the overall enabled state after every call, even when the bit was already
        // in that state.
        if (onInputChangeEvt != null)
        {
            onInputChangeEvt(inputEnabled);
        }
    }

    /// <summary>
    /// Called by name through cUnprotecte, so renaming it breaks ProtectInput's delayed release.
    /// </summary>
    void Unprotecte()
    {
        ChangeInputMask(cProtectInput, false);
        CancelInvoke(cUnprotecte);
    }

    /// <summary>
    /// Each call cancels the pending release first, so protection lasts for time after the latest
    /// call.
    /// </summary>
    public static void ProtectInput(float time)
    {
        ChangeInputMask(cProtectInput, true);
        Singleton<ZoneInputService>.instance.CancelInvoke(cUnprotecte);
        Singleton<ZoneInputService>.instance.Invoke(cUnprotecte, time);
    }

    public static void CancelProtect()
    {
        Singleton<ZoneInputService>.instance.Unprotecte();
    }

    public static void ClearUnvalidRef()
    {
        onInputChangeEvt = DelegateHelper.ClearNullTarget(onInputChangeEvt);

        CollectionsHelper.ClearUnvalidRefValue(mInputs);
    }

    void onReturnToLogin()
    {
        // Return to login drops every block at once.
        inputMask = 0;
    }
}
