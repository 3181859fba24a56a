/*
 * Drives role creation: choosing a career, filling in a random name and sending the create
 * request. OnOpen reselects the last chosen career, or a random one, both in the adapter and
 * through OnClickCareer. OnClickCareer takes the sex from the career's first listed sex and loads
 * that career's login scene. The create button checks the name, keeps name, career and sex in
 * static fields and calls account.CreateRole. The response handler later reads those same statics
 * when the new role enters for the first time.
 */
using UnityEngine;
using System;
using GameSprotoType;

public class CreateRoleWin : WindowModel
{
	/// <summary>
	/// 职业选择
	/// </summary>
	public int               defaultCareerId = 1;
	public UISprite          careerName;
	public LabelModel        careerDescLab;
	public UIInput			 roleNameInput;
	public ToggleModel       addNameFlag;
	public GameObject        flagGo;

	public CreateRoleWin_MartialArtBoardAdapter adapter;

	CareerDef mSelCareerDef;

	static string gPlayerName;
	static int    gPlayerCareer;
	static int    gPlayerSex;

    protected override void Start()
    {
        base.Start();
        EventService.GSResponseEvents.OnCreateRoleResponseEvt += OnCreateRoleEvt;

        if (roleNameInput != null)
        {
            roleNameInput.characterLimit = Formula.FMA_NAME_LEN;
        }
        // The name-flag toggle is shown only when AppSetting.nameWithoutFlag is false.
        SetGameObjectState(flagGo, !AppSetting.nameWithoutFlag);
    }
    protected override void DoOnDestroy()
	{
        base.DoOnDestroy();
        EventService.GSResponseEvents.OnCreateRoleResponseEvt -= OnCreateRoleEvt;
	}


	void OnOpen()
	{
		var CareerList = SysDefService.GetAllCareer();
		int idx = CareerList.IndexOf(mSelCareerDef);
		// mSelCareerDef is null on the first open, so IndexOf gives -1 and a random index in [0,
		// Count) is chosen instead.
		if (idx < 0)
		{
			idx = UnityEngine.Random.Range(0, CareerList.Count);
		}
		var careerDef = CareerList[idx];

		adapter.SetSelIdx(idx);
		adapter.SimulationClickSel();
		OnClickCareer(careerDef);
	}

	void createRandomName()
	{
		// Names are generated only after the random-name button has been pressed once; until then,
		// career clicks and the flag toggle leave the input alone.
		if(randomNameClicked)
		{
			bool addFlag = addNameFlag != null ? addNameFlag.value : false;

			addFlag = addFlag && (!AppSetting.nameWithoutFlag);

			// The bool is true when the stored sex is 1.
			string name = NickNameService.GetNickName(gPlayerSex == 1, addFlag);
			if (roleNameInput != null && !string.IsNullOrEmpty(name))
			{
				roleNameInput.value = name;
			}
		}
	}

	bool randomNameClicked = false;
	/// <summary>
	/// 点击的职业
	/// </summary>
	/// <param name="def"></param>
	public void OnClickCareer( CareerDef def )
	{
		if (def != null)
		{
			mSelCareerDef    = def;
			gPlayerSex 		 = mSelCareerDef.sexes[0];
			careerName.spriteName = def.NameSprite;
			careerDescLab.SetText(def.descText);
			createRandomName();

			//加载career关联的场景
			GameStateService.gloginscenes.LoadSceneByCareer(def.cfgId);
		}
	}
	public void checkAddNameFLag(ButtonModel btn)
	{
		createRandomName();
	}

	public void RandomNameBtnClick(ButtonModel btn)
	{
		randomNameClicked = true;
		createRandomName();
	}

	public void CreateRoleBtnClick(ButtonModel btn)
	{
		string name = roleNameInput.value;

		if(string.IsNullOrEmpty(name))
		{
			UIDefWinService.ShowPopHintByTextId(10016);
			return;
		}

		if (UtilityService.WordFilter != null)
		{
			if(UtilityService.WordFilter.filter(name, out name, true))
			{
				UIDefWinService.ShowPopHintByTextId(10139);
				return;
			}
		}

		gPlayerName = roleNameInput.value;
		gPlayerCareer = mSelCareerDef.cfgId;

		GameStateService.account.CreateRole(gPlayerName, gPlayerCareer, gPlayerSex);
	}

	void OnCreateRoleEvt(game_c2s_create_role.response rsp)
	{
        // Nothing happens unless the response carries a role uid and the account exists.
        if (rsp.HasRole_uid && GameStateService.account != null)
        {
            if (rsp.is_first_enter)
            {
                GameStateService.SetSelectRoleUid(rsp.role_uid);
                GameStateService.account.SelectFirstRole(gPlayerName, gPlayerCareer, gPlayerSex);
            }
            else
            {
                GameStateService.account.SelectRole(rsp.role_uid);
            }
        }
    }

	void OnBtnQuickClick(ButtonModel btn)
	{
        GameStateService.ReturnFromCreateRole();
	}
}
