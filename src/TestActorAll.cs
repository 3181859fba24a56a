/*
 * Drives an actor test scene. Start creates a locally controlled player and a selected target,
 * then fills one UI list with body configs from the JSON files under the Actor config folder and a
 * dropdown with buffs from the buff sheet. Picking a body type rebuilds the body list. Picking a
 * body swaps the player's body, toggles a mount or spawns drop items, depending on the config and
 * the Left Ctrl key. Each body swap refreshes the animation list through a static Animation cache.
 * The remaining handlers back sliders, toggles and buttons for preview scale and height, quality,
 * move speed, skill order, buffs and panel visibility.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using System.IO;

public class TestActorAll : MonoBehaviour
{
    public GameObject uiRoot;
    public GameObject menuObj;
    public BodyTypeCfgView bodyTypeItemTemp;
    public Transform bodyTypeItemParent;
    public BodyCfgView bodyItemTemp;
    public Transform bodyItemParent;
    public GameObject animItemTemp;
    public Transform animItemParent;
    public Dropdown buffs;
    public GameObject previewPanel;
    public Slider previewScale;
    public Slider previewHeight;
    public Transform previewParent;
    public GameObject goBodies;
    public GameObject goEquips;
    /// <summary>
    /// Skill ids handed out in turn to the six drop items DropCo creates; it must hold at least one
    /// id or the modulo there divides by zero.
    /// </summary>
    public List<int> dropSkills;

    /// <summary>
    /// One entry per JSON file found by GenerateModelList; ChangeBodyType filters it by body type
    /// name.
    /// </summary>
    private List<BodyCfgItem> mBodyCfgs = new List<BodyCfgItem>();
    private RoleModel mSelectedRole;
    private PreviewNewModel mPreviewScene;
    /// <summary>
    /// Stored even while no preview scene exists, and copied out by OnCopyPreviewClick.
    /// </summary>
    private float mPreviewScale = 1;
    /// <summary>
    /// Animation whose states the list currently shows; being static, it outlives this component,
    /// and UpdateBodyAnim skips the rebuild for the same instance.
    /// </summary>
    private static Animation gAnim;
    /// <summary>
    /// Last mount body set with Left Ctrl held, so choosing the same one again dismounts.
    /// </summary>
    private static string gLastMount;
    private float mPreviewHeight;
    /// <summary>
    /// Body used when nothing has been saved under the editor_selBody preference key.
    /// </summary>
    public string defBody = "Main/yujie_nan";

    void GenerateModelList()
    {
        string path = Application.dataPath + "/Prefab/Config/JsonCfg/Actor/";
        Debug.Log(path);
        string[] files = Directory.GetFiles(path, "*.json", SearchOption.AllDirectories);
        List<BodyCfgItem> types = new List<BodyCfgItem>();
        foreach (string file in files)
        {
            // Strips the folder prefix and extension, so .../Actor/Main/yujie_nan.json becomes
            // Main/yujie_nan, the same form as defBody.
            string name = file.Replace(path, string.Empty);
            name = Path.GetDirectoryName(name) + "/" + Path.GetFileNameWithoutExtension(name);

            BodyCfgItem cfg = new BodyCfgItem(name);
            mBodyCfgs.Add(cfg);
            // Only the first config of each body type name goes into types, so there is one type
            // button per distinct type.
            if (!types.Exists((x) =>
            {
                return x.bodyTypeName.Equals(cfg.bodyTypeName);
            }))
            {
                types.Add(cfg);
            }
        }

        for (int i = 0, count = types.Count; i < count; i++)
        {
            BodyCfgItem item = types[i];
            BodyTypeCfgView model = Instantiate<BodyTypeCfgView>(bodyTypeItemTemp);
            model.liteDatum = item;
            // A clone keeps the template's active state, so each is switched on; local position
            // and scale are reset because SetParent keeps the world position by default.
            model.gameObject.SetActive(true);
            model.transform.SetParent(bodyTypeItemParent);
            model.transform.localPosition = Vector3.zero;
            model.transform.localScale = Vector3.one;
        }
    }

    void GenerateBuffList()
    {
        // Quietly does nothing when no dropdown is assigned or the buff sheet has not loaded.
        if (buffs == null)
        {
            return;
        }

        SheetModel sheet = CfgService.gBuffModelCSVCfgLoader.sheet;
        if (sheet == null)
        {
            return;
        }

        for (int i = 0, count = sheet.entryCount; i < count; i++)
        {
            // Rows without view_cmd text are skipped, and a text already in the options is not
            // added again, so the first row with a given text wins.
            string text = sheet.GetEntryItem(i, "view_cmd", (string)null);
            if (string.IsNullOrEmpty(text))
            {
                continue;
            }
            if (buffs.options.Exists((x) =>
            {
                return text.Equals(x.text);
            }))
            {
                continue;
            }
            BuffDropdownItem option = new BuffDropdownItem(text);
            // The id column, 0 when absent, is what AddBuff and RemoveBuff hand to the role.
            option.cfgId = sheet.GetEntryItem(i, "id", 0);
            buffs.options.Add(option);
        }
    }

    /// <summary>
    /// Dropdown option that also carries a buff config id. AddBuff and RemoveBuff cast the selected
    /// option back to this type, so every option in the dropdown has to be added by
    /// GenerateBuffList.
    /// </summary>
    private class BuffDropdownItem : Dropdown.OptionData
    {
        public int cfgId;

        public BuffDropdownItem()
        {

        }

        public BuffDropdownItem(string text)
            : base(text)
        {

        }

        public BuffDropdownItem(Sprite image)
            : base(image)
        {

        }

        public BuffDropdownItem(string text, Sprite image)
            : base(text, image)
        {

        }
    }

    // Use this for initialization
    IEnumerator Start()
    {
        // Switching the UI root off and on again makes its components run OnDisable and OnEnable.
        uiRoot.SetActive(false);
        uiRoot.SetActive(true);
        AnimState.gNeedEvtOver = true;

        // Yielding any plain value waits one frame, so actors are created two frames after Start
        // begins.
        yield return 1;
        yield return 1;

        AssistService.SetAutoGuardRadius(10000);
        AssistService.SetManualGuardRadius(100000);

        // Local mode is switched on before any actor is created.
        ActorNetC2S.gLocal = true;
        RoleModel mrm = CreateMainActor();
        // One more frame passes between creating the player and creating the target.
        yield return 1;
        mSelectedRole = CreateSelActor();
        // The player targets the new role, and ZoneService selects it; Update re-selects it every
        // frame.
        mrm._targetRole = mSelectedRole;
        ZoneService.SetSelectedActor(mSelectedRole.mainActor);

        GenerateModelList();
        GenerateBuffList();

        // Null arguments reset skill ordering: the flag turns off and KeyboardInput gets no order.
        OnUseSkillOrder(null);
        OnUseSkillOrderTxt(null);

        FGInputProvider.screenRat = 1f;
    }

    // Update is called once per frame
    void Update()
    {
        // Re-applied every frame, so any other selection is replaced on the next frame.
        if (mSelectedRole != null)
        {
            ZoneService.SetSelectedActor(mSelectedRole.mainActor);
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape reaches the same toggle as the menu button, found by its hierarchy path.
            GameObject go = GameObject.Find("Canvas/ShowMenu");
            if (go != null)
            {
                Button btn = go.GetComponent<Button>();
                ShowMenu(btn);
            }
        }
        if (Input.GetKeyDown(KeyCode.Backspace))
        {
            ActorModel am = ZoneService.ctrlledActor;
            AttackedCmd cmd = ActorCmdFactory.CreateAttackedCmd();
            cmd.parent = am;
            cmd.sender = am.role;
            cmd.target = am.role;
            // Int Random.Range excludes the upper bound, so the hit deals 200 to 1999 damage, sent
            // by the controlled role to itself.
            cmd.damage = UnityEngine.Random.Range(200, 2000);
            cmd.Execute();
        }
    }

    private RoleModel CreateMainActor()
    {
        ActorModel ac = ZoneService.CreateActor("011", 0);
        RoleModel rm = ac.role;
        rm.roleType = RoleModel.RoleType.player;
        rm.Born(new Vector3(-3, 0, 0), 0);
        // Registered as self and controlled actor before ChangeBody, because ChangeBody works on
        // ZoneService.ctrlledActor.
        ZoneService.SetSelfActor(ac);
        ZoneService.SetCtrllerActor(ac);
        // Restores the body saved by the last ChangeBody call, falling back to defBody.
        string selBody = PlayerPrefs.GetString("editor_selBody");
        selBody = string.IsNullOrEmpty(selBody) ? defBody : selBody;
        ChangeBody(selBody);
        rm.ChangeMoveSpeed(5, 2);
        ac.SetPreview(true);
        rm.UpdateTestSkill(590001, 590037);

        CtrlledActorTestModel ctam = ac.ctrlledActor.gameObject.AddComponent<CtrlledActorTestModel>();
        ctam.datum = ac;

        // Refreshes the animation list whenever the body view changes, which covers the case where
        // ChangeBody returned before an adapter or Animation existed.
        rm.mainActor.bodyView.onBodyChangedEvts += (vm) =>
        {
            if (ZoneService.ctrlledActor.bodyAdapter != null)
            {
                UpdateBodyAnim(ZoneService.ctrlledActor.bodyAdapter.anim);
            }
        };
        return rm;
    }

    private RoleModel CreateSelActor()
    {
        ActorModel ac = ZoneService.CreateActor("012", 0);
        RoleModel rm = ac.role;
        // The target is spawned two units from the player, with a fixed body.
        rm.roleType = RoleModel.RoleType.ogre;
        rm.Born(new Vector3(-1, 0, 0), 0);
        rm.ChangeSingleView("Main/yujie_nan", false);
        rm.ChangeMoveSpeed(5, 2);
        ac.SetPreview(true);
        return rm;
    }

    private void CreateOthers(int cnt)
    {
        ActorModel ac;
        RoleModel rm;
        // Actor ids continue after 011 and 012: cnt 2 gives 013 and 014. Positions are random
        // within 20 units, flattened to y 0.1, with a random whole-degree facing from 0 to 359.
        for (int i = 3; i < 3 + cnt; i++)
        {
            ac = ZoneService.CreateActor("01" + i, 0);
            rm = ac.role;
            Vector3 pos = UnityEngine.Random.insideUnitSphere * 20;
            pos.y = 0.1f;
            rm.Born(pos, UnityEngine.Random.Range(0, 360));
            rm.ChangeSingleView("Main/yujie_nan", false);
            rm.ChangeMoveSpeed(5, 2);
            ac.SetPreview(true);
        }
    }

    private void ChangeBody(string body)
    {
        // An empty body leaves both the actor and the saved preference unchanged.
        if (string.IsNullOrEmpty(body))
        {
            return;
        }

        // Saved before the swap, so the next run starts with this body.
        PlayerPrefs.SetString("editor_selBody", body);
        ZoneService.ctrlledActor.role.ChangeSingleView(body, true);
        // Without an adapter or Animation the animation list and the sliders are left as they are.
        if (ZoneService.ctrlledActor.bodyAdapter == null || ZoneService.ctrlledActor.bodyAdapter.anim == null)
        {
            return;
        }

        UpdateBodyAnim(ZoneService.ctrlledActor.bodyAdapter.anim);
        // The sliders take the body's own preview scale and height.
        if (previewScale != null)
        {
            previewScale.value = ZoneService.ctrlledActor.bodyAdapter.previewScale;
        }
        if (previewHeight != null)
        {
            previewHeight.value = ZoneService.ctrlledActor.bodyAdapter.previewHeight;
        }
    }

    private void ChangeMount(string body)
    {
        // A null body is passed by ChangeBody(BodyCfgView) to dismount.
        ZoneService.ctrlledActor.role.ChangeMountView(body, 0, true);
    }

    private void UpdateBodyAnim(Animation anim)
    {
        // The same Animation instance means the list already matches, so nothing is rebuilt.
        if (gAnim == anim)
        {
            return;
        }

        // The old rows are cleared before the null check, so a null Animation leaves the list
        // empty.
        GoHelper.ClearChilds(animItemParent, false);
        gAnim = anim;
        if (gAnim == null)
        {
            return;
        }

        foreach (AnimationState state in anim)
        {
            GameObject go = Instantiate(animItemTemp);
            go.SetActive(true);
            go.transform.SetParent(animItemParent);
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;

            // Each row shows the state name and its clip length to two decimals, for example 1.5
            // becomes 1.50.
            go.GetComponentInChildren<Text>().text = state.name;
            GoHelper.FindComponentInChild<Text>(go.transform, "Text").text = state.name;
            GoHelper.FindComponentInChild<Text>(go.transform, "Time").text = state.clip.length.ToString("f2");
        }
    }

    public void ShowMenu(Button btn)
    {
        menuObj.SetActive(!menuObj.activeSelf);
        Text txt = btn.GetComponentInChildren<Text>();
        if (txt != null)
        {
            // The label names the next action: hide menu while the menu is shown, show menu while
            // it is hidden.
            txt.text = menuObj.activeSelf ? "隐藏菜单" : "显示菜单";
        }
    }

    public void ChangeBodyType(BodyTypeCfgView view)
    {
        if (view != null)
        {
            BodyCfgItem item = view.cfg;
            // Rebuilds the body list from every config that shares the chosen button's body type
            // name; a null view changes nothing.
            List<BodyCfgItem> l = mBodyCfgs.FindAll((x) =>
            {
                return x.bodyTypeName.Equals(item.bodyTypeName);
            });
            GoHelper.ClearChilds(bodyItemParent, false);
            for (int i = 0, count = l.Count; i < count; i++)
            {
                BodyCfgItem bi = l[i];
                BodyCfgView model = Instantiate<BodyCfgView>(bodyItemTemp);
                model.liteDatum = bi;
                model.gameObject.SetActive(true);
                model.transform.SetParent(bodyItemParent);
                model.transform.localPosition = Vector3.zero;
                model.transform.localScale = Vector3.one;
            }
        }
    }

    /// <summary>
    /// Separators for the skill order text: space, comma, colon and semicolon.
    /// </summary>
    private static char[] gspes = new char[] { ' ',',',':',';'};
    private void DropCo(string prefab)
    {
        // Uses the same six uids, drop5 to drop10, on every call, with memId 0 to 5 and owned by
        // the controlled actor.
        for (int i = 0; i < 6; i++)
        {
            string uid = "drop" + (i + 5);
            PlayerDropModel pdm = SetService.FindElseCreatePlayerDropModel(uid, 0);
            pdm.uid = uid;
            pdm.memId = i;
            pdm.belongGuid = ZoneService.ctrlledActor.uid;
            pdm.pickType = 2;
            DropItemViewModel item = ZoneService.CreateDropItemView(pdm, 1);
            item.prefabName = prefab;
            // Skills cycle through dropSkills: with four ids, the fifth drop gets the first id
            // again.
            item.SetSkill(dropSkills[i % dropSkills.Count]);
        }
    }

    public void ChangeBody(BodyCfgView view)
    {
        if (view != null)
        {
            string body = view.cfg.bodyCfg;
            // With Left Ctrl held, a mount config toggles the mount: the same body as gLastMount
            // dismounts and clears it, and any other body mounts.
            if (view.cfg.isMount && Input.GetKey(KeyCode.LeftControl))
            {
                if (gLastMount == body)
                {
                    gLastMount = null;
                    ChangeMount(null);
                }
                else
                {
                    gLastMount = body;
                    ChangeMount(body);
                }
            }
            else if(view.cfg.isDrop && Input.GetKey(KeyCode.LeftControl))
            {
                DropCo(body);
            }
            else
            {
                // Without Left Ctrl, mount and drop configs are also applied as a normal body.
                ChangeBody(body);
            }
        }
    }

    public void UseAction(Button btn)
    {
        Text txt = GoHelper.FindComponentInChild<Text>(btn.transform, "Text");
        if (txt != null)
        {
            string anim = txt.text;
            Debug.Log(anim);
        }
    }

    public void ChangeQualityLevel(Slider slider)
    {
        // Adding 0.5 before flooring rounds to the nearest level: 1.4 gives 1 and 1.5 gives 2.
        QualityService.SetLevel(Mathf.FloorToInt(slider.value + 0.5f));
        // The label shows the level QualityService reports after the call, not the raw slider
        // value.
        slider.GetComponentInChildren<Text>().text = "品质：" + QualityService.qualityLevel;
    }

    public void ChangeQualityThreshold(Slider slider)
    {
    }

    public void AddBuff()
    {
        if (buffs == null)
        {
            return;
        }

        if (buffs.value >= 0)
        {
            BuffDropdownItem item = (BuffDropdownItem)buffs.options[buffs.value];
            // The selected option's config id is added with the current unscaled time.
            ZoneService.ctrlledActor.role.AddBuff(null, item.cfgId, Time.unscaledTime);
        }
    }

    public void RemoveBuff()
    {
        if (buffs == null)
        {
            return;
        }

        if (buffs.value >= 0)
        {
            BuffDropdownItem item = (BuffDropdownItem)buffs.options[buffs.value];
            ZoneService.ctrlledActor.role.RemoveBuff(item.cfgId);
        }
    }

    public void ClearBuff()
    {
        ZoneService.ctrlledActor.role.ClearBuff();
    }

    public void OnPreviewClick()
    {
        previewPanel.SetActive(!previewPanel.activeSelf);
        // The preview scene is created once, the first time the panel is active in the hierarchy;
        // later toggles reuse it.
        if (previewPanel.activeInHierarchy && mPreviewScene == null)
        {
            mPreviewScene = PreviewNewService.CreatePlayerPreviewScene(1, ZoneService.ctrlledActor.uid, null, previewParent);
        }
    }

    public void OnCopyPreviewClick()
    {
        // Builds a JSON fragment ready to paste into a body config; scale 1.2 and height 0.5 give
        // "previewScale":1.2, a line break and tab, then "previewHeight":0.5.
        string value = string.Format("\"previewScale\":{0},\r\n\t\"previewHeight\":{1}", mPreviewScale, mPreviewHeight);
        GUIUtility.systemCopyBuffer = value;
    }

    public void OnPreviewScaleChanged(Slider slider)
    {
        mPreviewScale = slider.value;
        if (mPreviewScene != null)
        {
            mPreviewScene.UpdateViewScale(mPreviewScale);
        }
    }

    public void OnPreviewScaleChangedToTxt(Text txt)
    {
        // Shows the stored value, so it matches the slider only after OnPreviewScaleChanged has
        // run.
        txt.text = mPreviewScale.ToString("F2");
    }

    public void OnPreviewHeightChanged(Slider slider)
    {
        mPreviewHeight = slider.value;
        if (mPreviewScene != null)
        {
            mPreviewScene.UpdateViewHeight(mPreviewHeight);
        }
    }

    public void OnPreviewHeightChangedToTxt(Text txt)
    {
        txt.text = mPreviewHeight.ToString("F2");
    }

    public void OnSkillOffsetChanged(Text txt)
    {
        // The slider is read from the EventSystem's current selection, so the slider being changed
        // must be the selected object.
        GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        Slider slider = go.GetComponent<Slider>();
        // Rounds the slider value to the nearest whole number for values of zero or more, for
        // example 2.6 gives 3.
        int v = (int)(slider.value + 0.5f);
        txt.text = v.ToString();
        KeyboardInput.SetSkillOffset(v);
    }

    public void OnMoveSpeedChanged(Text txt)
    {
        GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        Slider slider = go.GetComponent<Slider>();
        txt.text = slider.value.ToString("F2");
        ZoneService.ctrlledRole.ChangeMoveSpeed(slider.value, 2);
    }

    /// <summary>
    /// Whether skill ordering is on; OnUseSkillOrder only records the toggle, and
    /// OnUseSkillOrderTxt applies it to KeyboardInput.
    /// </summary>
    private static bool gUseSkillOrder;
    public void OnUseSkillOrder(Toggle toggle)
    {
        if (toggle == null)
        {
            gUseSkillOrder = false;
            return;
        }

        gUseSkillOrder = toggle.isOn;
    }

    public void OnUseSkillOrderTxt(Text txt)
    {
        if (txt == null)
        {
            KeyboardInput.SetSkillOrder(false, null);
            return;
        }
        // The text "590001, 590002;590003" splits into three ids; RemoveEmptyEntries drops the
        // empty piece between comma and space.
        List<int> l = txt.text.SplitToList<int>(gspes, StringSplitOptions.RemoveEmptyEntries);
        KeyboardInput.SetSkillOrder(gUseSkillOrder, l.ToArray());
    }

    private void ShowEquip(bool value)
    {
        if (goBodies == null || goEquips == null)
        {
            return;
        }
        // Shows either the body panel or the equip panel; nothing changes unless both are
        // assigned.
        goBodies.SetActive(!value);
        goEquips.SetActive(value);
    }

    public void OnShowEquipEvt()
    {
        ShowEquip(true);
    }

    public void OnShowActorEvt()
    {
        ShowEquip(false);
    }
}
