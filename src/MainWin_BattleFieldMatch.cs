/*
 * Shows a battlefield matching indicator while BattleFieldService reports a battlefield being
 * matched. Every frame it spins the button and cycles a fill sprite.
 */
using UnityEngine;

public class MainWin_BattleFieldMatch : UIViewModelBase
{
    public ButtonModel matchBtn;
    public UISprite piPeil;
    public GameObject widget_pp;
    public float speed = 3;
    public float speed2 = 1;

    protected override void Awake()
    {
        base.Awake();

        // Binding the battlefield set as datum makes DoUpdateView rerun when the set changes.
        datum = BattleFieldService.battlefieldSet;
    }

    protected override void Start()
    {
        base.Start();
        piPeil.fillAmount = 1f;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        widget_pp.SetActive(Singleton<BattleFieldService>.instance.GetMatchingBattleField() != null);
    }
    

    private void OnClickMatchingBtn(ButtonModel btn)
    {
        if (btn != null)
        {
            UIDefWinService.OpenBattleMatchInfo(btn.windowParam, btn.gameObject);
        }
    }

    private void Update()
    {
        // Rotates -60 * speed degrees per second about z; speed 3 gives 180 degrees per second.
        matchBtn.transform.localRotation *= Quaternion.Euler(0,0,-60 * Time.deltaTime * speed);
        piPeil.fillAmount += Time.deltaTime * speed2;
        // Fill grows by speed2 per second and wraps to 0.8 on reaching 1. With speed2 at 1, each
        // cycle takes about 0.2 seconds.
        if (piPeil.fillAmount >= 1f)
        {
            piPeil.fillAmount = 0.8f;
        }
    }
}
