/*
 * Builds the row of action buttons for the selected fashion or light effect and routes clicks to
 * the matching service call. Buttons are collected once in Awake and identified by memId, which
 * equals a CmdType value. Each update fills mNewBtns, then UpdateCmds compares it with mActiveBtns
 * and relays out the table only when the set changed. mCondCmdId holds the unlock condition chosen
 * in the lock-conditions view; it decides which consume is checked and which model is sent to
 * Unlock and Renewal. The view also refreshes on ApperanceService.takeOnByServerEvt.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ApperanceReqCmdsView : ApperanceBaseView
{
	/// <summary>
	/// Each value must match the memId of one button under table, because GetButton and OnCmdClick
	/// cast between the two.
	/// </summary>
	public enum CmdType
	{
		getWay = 0,
		unlock = 1,
		renewal = 2,
		takeOnFashion = 3,
		takeOffFashion = 4,
		takeOnMount = 5,
		takeOffMount = 6,
		takeOnLight = 7,
		takeOffLight = 8,
		invalidLight = 9,
		unlockLight = 10,
		getWayLight = 11,
		levelUpFashion = 12,
	}

	public UITable table;
	public GameObject redPoint;
	/// <summary>
	/// Stays model_1 until OnSelectCondCmdEvt delivers another condition.
	/// </summary>
	private ApperanceUnlockConsume.UnlockModel mCondCmdId = ApperanceUnlockConsume.UnlockModel.model_1;
	/// <summary>
	/// mBtns holds every button, mNewBtns the set wanted by the latest update, and mActiveBtns the
	/// set currently shown.
	/// </summary>
	private List<ButtonModel> mBtns = new List<ButtonModel>();
	private List<ButtonModel> mNewBtns = new List<ButtonModel>();

	private List<ButtonModel> mActiveBtns = new List<ButtonModel>();

	protected override void Awake()
	{
		// GetComponentsInChildren without includeInactive skips inactive objects, so only buttons
		// active at this point are collected. They are then hidden until UpdateCmds picks them.
		this.mBtns = new List<ButtonModel>(this.table.GetComponentsInChildren<ButtonModel>());
		for (int i = 0, length = this.mBtns.Count; i < length; i++)
		{
			this.mBtns[i].gameObject.SetActive(false);
		}

		base.Awake();

		ApperanceService.takeOnByServerEvt += Refresh;
	}


	protected override void DoOnDestroy()
	{
		ApperanceService.takeOnByServerEvt -= Refresh;

		base.DoOnDestroy();
	}

	private ButtonModel GetButton(CmdType cmd)
	{
		// Yields null when no button carries that memId, and callers add the result as is.
		return this.mBtns.Find((x) => { return x.memId == (int)cmd;});
	}

	private void AddUnlockCmd(FashionModel model)
	{
		// A PermanentClockOnly item always checks the model_3 consume, whatever condition is
		// selected. If there is no consume or it IsValid, the unlock button is bound to the model
		// and shown; otherwise the get-way button takes its place. For example, TimeLimitClock
		// with mCondCmdId model_2 checks model_2's consume.
		var unlockable = this.mApperance.nowUnclockState == NowUnclockState.PermanentClockOnly;
		var condId = unlockable ? ApperanceUnlockConsume.UnlockModel.model_3 : this.mCondCmdId;
		var consume = this.mApperance.GetConsumeFromCondCmd(condId);
		if (consume == null || consume.IsValid())
		{
			this.SetViewDatum(GetButton(CmdType.unlock), model);
			this.mNewBtns.Add(GetButton(CmdType.unlock));
		}
		else
		{
			this.mNewBtns.Add(GetButton(CmdType.getWay));
		}
	}

	private void AddRenewalCmd()
	{
		// Same consume rule as AddUnlockCmd, but a passing check yields the renewal button.
		var unlockable = this.mApperance.nowUnclockState == NowUnclockState.PermanentClockOnly;
		var condId = unlockable ? ApperanceUnlockConsume.UnlockModel.model_3 : this.mCondCmdId;
		var consume = this.mApperance.GetConsumeFromCondCmd(condId);
		if (consume == null || consume.IsValid())
		{
			this.mNewBtns.Add(GetButton(CmdType.renewal));
		}
		else
		{
			this.mNewBtns.Add(GetButton(CmdType.getWay));
		}
	}

	protected override void UpdateAsFashion(FashionModel datum)
	{
		// Locked states get unlock or get-way. UnLock_TimeLimit gets take-on or take-off, plus
		// renewal for model_1 and model_2 or unlock for model_3. UnLock_Permanent gets take-on or
		// take-off, plus level-up when a next level exists.
		this.mNewBtns.Clear();
		switch(datum.nowUnclockState)
		{
			case NowUnclockState.TimeLimitClock:
			{
				AddUnlockCmd(datum);
			} break;
			case NowUnclockState.PermanentClockOnly:
			{
				AddUnlockCmd(datum);
			} break;
			case NowUnclockState.UnLock_TimeLimit:
			{
				// The item counts as worn when it is the server's worn cloth or weapon fashion.
				if(ApperanceService.fashionSystem.takeOnSerCloth == datum || ApperanceService.fashionSystem.takeOnSerEquip == datum)
				{
					var btn = GetButton(CmdType.takeOffFashion);
					this.SetButtonState(btn, true);
					this.mNewBtns.Add(btn);
				}
				else
				{
					this.mNewBtns.Add(GetButton(CmdType.takeOnFashion));
				}

				switch(this.mCondCmdId)
				{
					case ApperanceUnlockConsume.UnlockModel.model_1:
					case ApperanceUnlockConsume.UnlockModel.model_2:
					{
						AddRenewalCmd();
					} break;
					case ApperanceUnlockConsume.UnlockModel.model_3:
					{
						AddUnlockCmd(datum);
					} break;
					default:
						break;
				} 
			} break;
			case NowUnclockState.UnLock_Permanent:
			{
				if(ApperanceService.fashionSystem.takeOnSerCloth == datum || ApperanceService.fashionSystem.takeOnSerEquip == datum)
				{
					var btn = GetButton(CmdType.takeOffFashion);
					// The take-off button is enabled only while the worn fashion isValid.
					if (datum.isValid)
					{
						this.SetButtonState(btn, true);
					}
					else
					{
						this.SetButtonState(btn, false);
					}
					this.mNewBtns.Add(btn);
				}
				else
				{
					this.mNewBtns.Add(GetButton(CmdType.takeOnFashion));
				}

				// The level-up button is bound even when it ends up hidden.
				this.SetViewDatum(GetButton(CmdType.levelUpFashion), datum);
				// A level-up is offered only if a level row exists for this fashion at level + 1.
				// A fashion at level 3 needs a level-4 row, so the top level gets no button.
				var _level = SetService.gFashionLevelModelSet.FindModel((x)=>{ return x.fashionId == datum.cfgId && x.level == datum.level + 1; });
				if(_level != null)
				{
					this.mNewBtns.Add(GetButton(CmdType.levelUpFashion));
				}
			} break;
		}

		UpdateCmds();
	}

	protected override void UpdateAsLight(LightEffectModel light)
	{
		this.mNewBtns.Clear();

		// A permanently unlocked light offers take-on or take-off. Any other state offers unlock
		// when isCanUnLock holds, else get-way.
		switch(light.nowUnclockState)
		{
			case NowUnclockState.UnLock_Permanent:
			{
				if(ApperanceService.lightEffectSystem.takeOnSerCloth == light || ApperanceService.lightEffectSystem.takeOnSerEquip == light)
				{
					this.mNewBtns.Add(GetButton(CmdType.takeOffLight));
				}
				else
				{
					this.mNewBtns.Add(GetButton(CmdType.takeOnLight));
				}

			}
			break;
			default: 
			{
				if(light.isCanUnLock())
				{
					this.SetViewDatum(GetButton(CmdType.unlockLight), light);
					this.mNewBtns.Add(GetButton(CmdType.unlockLight));
				}
				else
				{
					this.mNewBtns.Add(GetButton(CmdType.getWayLight));
				}
			}
			break;
		}

		// 时装升级
		if(light.nowUnclockState == NowUnclockState.UnLock_Permanent && light.getFromFashion != null && light.getFromFashion.nowUnclockState == NowUnclockState.UnLock_Permanent)
		{
			// The level-up applies to the fashion the light comes from. It needs both the light
			// and that fashion permanently unlocked, plus a level + 1 row.
			var _level = SetService.gFashionLevelModelSet.FindModel((x)=>{ return x.fashionId == light.getFromFashion.cfgId && x.level == light.getFromFashion.level + 1; });
			if(_level != null)
			{
				this.mNewBtns.Add(GetButton(CmdType.levelUpFashion));
			}
		}

		UpdateCmds();
	}

	private void UpdateCmds()
	{
		// The set is dirty when counts differ or a pending button is not active. Active
		// {takeOnFashion, renewal} against new {takeOnFashion, unlock} is dirty at unlock. A mere
		// change of order is not dirty.
		var dirty = this.mNewBtns.Count != this.mActiveBtns.Count;
		if(!dirty)
		{
			for (int i = 0, length = this.mNewBtns.Count; i < length; i++)
			{
				if(!this.mActiveBtns.Contains(this.mNewBtns[i]))
				{
					dirty = true;
					break;
				} 
			}
		}

		if(!dirty)
		{
			return;
		}

		this.mActiveBtns.Clear();
		this.mActiveBtns.AddRange(this.mNewBtns);

		for (int i = 0, length = this.mBtns.Count; i < length; i++)
		{
			var btn = this.mBtns[i];
			var active = this.mNewBtns.Contains(btn);
			btn.gameObject.SetActive(active);
			if(active)
			{
				// Putting each shown button at x = memId makes the horizontal sort follow CmdType
				// order, whatever order the buttons were added in.
				btn.transform.position = new Vector3(btn.memId, 0f, 0f);
			}
		}
		this.table.sorting = UITable.Sorting.Horizontal;
		this.table.repositionNow = true;
	}

	void CmdClicked(CmdType cmd)
	{
		Debug.Log(cmd);

		if(this.mApperance == null)
		{
			return;
		}
		switch(cmd)
		{
			case CmdType.unlock:
			{
				// A PermanentClockOnly item unlocks with model_3; other states use the selected
				// condition.
				if(this.mApperance.nowUnclockState == NowUnclockState.PermanentClockOnly)
				{
					ApperanceService.fashionSystem.Unlock(this.mApperance, ApperanceUnlockConsume.UnlockModel.model_3);
				}
				else
				{
					ApperanceService.fashionSystem.Unlock(this.mApperance, this.mCondCmdId);
				} 

			} break;
			case CmdType.getWay:
			{
				var condId = this.mApperance.nowUnclockState == NowUnclockState.PermanentClockOnly ? ApperanceUnlockConsume.UnlockModel.model_3 : mCondCmdId;
				var consume = this.mApperance.GetConsumeFromCondCmd(condId); 
				// Opens the get-item window for the first consumed item id, or 0 when the consume
				// list is null or empty.
				Singleton<GetItemService>.instance.OpenGetItemWin((consume.consumeList != null && consume.consumeList.Count > 0) ? consume.consumeList[0].itemId : 0);

			} break;
			case CmdType.renewal:
			{
				ApperanceService.fashionSystem.Renewal(this.mApperance, this.mCondCmdId);
			} break;
			case CmdType.takeOnFashion:
			{
				ApperanceService.fashionSystem.TakeOnToSer(this.mApperance, 0);
			} break;
			case CmdType.takeOffFashion:
			{
				// Taking off equips this career's fashion with isValid false in the same equip
				// position, then asks the parent window to select it.
				var fashion = SetService.gFashionModelSet.FindModel((x)=>{ return x.career == ZoneObjectService.selfCareer && x.isValid == false && x.equipPos == this.mApperance.equipPos;});
				ApperanceService.fashionSystem.TakeOnToSer(fashion, 0);
				NotifyParentWin("SetFashion", fashion);
			} break;
            case CmdType.takeOnLight:
            {
                // Before the light is worn on the server, the selected fashion is also made the
                // worn one for its cloth or weapon slot if it is not already.
                ApperanceService.lightEffectSystem.InstallLight(datum as LightEffectModel);

                if(ApperanceService.fashionSystem.selected != null)
                {
                    switch(ApperanceService.fashionSystem.selected.equipPos)
                    {
                        case FashionModel.CLOTH:
                            if(ApperanceService.fashionSystem.takeOnSerCloth != ApperanceService.fashionSystem.selected)
                            {
                                ApperanceService.fashionSystem.TakeOnToSer(ApperanceService.fashionSystem.selected, 0);
                            }
                            break;
                        case FashionModel.WEAPON:
                            if(ApperanceService.fashionSystem.takeOnSerEquip != ApperanceService.fashionSystem.selected)
                            {
                                ApperanceService.fashionSystem.TakeOnToSer(ApperanceService.fashionSystem.selected, 0);
                            }
                            break;
                    } 
                }

                ApperanceService.lightEffectSystem.TakeOnToSer(this.mApperance, 0);
                break;
            }
            case CmdType.takeOffLight:
            {
                // After uninstalling, the first effect with validEffect false is worn in the same
                // equip position. That effect comes from the selected fashion, or from
                // lastSelected when nothing is selected, and the parent window is told to select
                // that fashion.
                ApperanceService.lightEffectSystem.UninstallLight(datum as LightEffectModel);

                if(ApperanceService.fashionSystem.selected == null)
                {
                    if(ApperanceService.fashionSystem.lastSelected == null && ApperanceService.fashionSystem.lastSelected as FashionModel == null)
                    {
                        return;
                    } 

                    var effects = (ApperanceService.fashionSystem.lastSelected as FashionModel).GetEffectList();
                    var noValid = effects.Find((x)=>{return x.validEffect == false; });

                    ApperanceService.lightEffectSystem.TakeOnToSer(noValid, this.mApperance.equipPos);

                    NotifyParentWin("SetFashion", ApperanceService.fashionSystem.lastSelected);
                }
                else
                {
                    if(ApperanceService.fashionSystem.selected as FashionModel == null)
                    {
                        return;
                    } 

                    var effects = (ApperanceService.fashionSystem.selected as FashionModel).GetEffectList();
                    var noValid = effects.Find((x)=>{return x.validEffect == false; });

                    ApperanceService.lightEffectSystem.TakeOnToSer(noValid, this.mApperance.equipPos);

                    NotifyParentWin("SetFashion", ApperanceService.fashionSystem.selected);
                }
            }
            break;
            case CmdType.unlockLight:
            case CmdType.getWayLight:
            {
                // Unlock and get-way for lights both call Unlock with the current condition.
                ApperanceService.lightEffectSystem.Unlock(this.mApperance, this.mCondCmdId);
            }
            break;
			case CmdType.levelUpFashion:
			{
				// Level-up targets the fashion itself or, for a light, the fashion it came from.
				var fashion = datum as FashionModel;
				if(fashion != null)
				{
					ApperanceService.LevelUpFashion(fashion);
				}
				else
				{
					var light = datum as LightEffectModel;
					if(light != null && light.getFromFashion != null)
					{
						ApperanceService.LevelUpFashion(light.getFromFashion);
					}
				}
			}
			break;
		}
	}

    /// <summary>
    /// Arrives via SendMessage from the lock-conditions view. The red point shows only for model_3,
    /// and Refresh rebuilds the buttons for the new condition.
    /// </summary>
    void OnSelectCondCmdEvt(ApperanceUnlockConsume.UnlockModel cmdId)
    {
        this.mCondCmdId = cmdId;
        this.SetGameObjectState(this.redPoint, (this.mCondCmdId == ApperanceUnlockConsume.UnlockModel.model_3));
        this.Refresh(); 
    }

	public void OnCmdClick( UIViewModelBase view )
	{
		// The clicked button's memId is read as the command.
		var cmd = (CmdType)view.memId;
		CmdClicked(cmd);
	}
}
