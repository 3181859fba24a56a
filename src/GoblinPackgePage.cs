/*
 * Runs the goblin bag page. A slot click makes that slot's goblin the page datum and updates the
 * preview and the wash cost; for empty or locked slots it opens the add window or the unlock
 * prompt instead. Button visibility follows the datum, and the decompose, rest, travel and wash
 * handlers act on the current datum through GoblinService. OnEnable is also hooked to the goblin
 * set's data-change event, so the no-goblin panel swap runs again whenever the set changes.
 */
using System.Collections.Generic;
using UnityEngine;

public class GoblinPackgePage : FragmentModel {
	public GameObject mLeft;
	public GameObject mContent;
	public GameObject mHavenoData;
	public GoblinPreviewView mPreviewView;
    public ConsumeRepleaceableItem mPolishItems;
	public GameObject btnWashGoblin;
	public GameObject btnUseGoblin;
	public GameObject btnCallbackGoblin;

	public AdapterBase goblinPackageAdatper;

    public UIViewModelBase openWinView;

    protected override void DoEnable() {
        base.DoEnable();
	}

	protected override void Start() {
		base.Start();

		// The handler is added in Start and removed in DoOnDestroy, so OnEnable runs on every data
		// change of mGoblinEntitySet for the page's lifetime.
		GoblinService.mGoblinEntitySet.onDataChangeEvts += OnEnable;
	}

	protected override void DoOnDestroy() {
        GoblinService.mGoblinEntitySet.onDataChangeEvts -= OnEnable;

        base.DoOnDestroy();
	}

	protected override void DoUpdateView() {
		base.DoUpdateView();
        updateControlsStatus();
	}

	protected override void OnEnable() {
		base.OnEnable();

		// With no goblins the left list and the content are hidden and only the no-data panel
		// shows.
		bool isNeedLifeSkills = GoblinService.IsHaveNoGoblin;
        SetGameObjectState(mLeft, !isNeedLifeSkills);
        SetGameObjectState(mContent, !isNeedLifeSkills);
		SetGameObjectState(mHavenoData, isNeedLifeSkills);
	}

    private void updateControlsStatus()
    {
        GoblinItemModel goblinItemData = datumAs<GoblinItemModel>();
        if (goblinItemData != null)
        {
            SetGameObjectState(mContent, true);
			SetGameObjectState(btnWashGoblin, true);
            // The use and recall buttons are exclusive on isTraveling; with no datum neither is
            // changed, and only the content and the wash button are hidden.
            SetGameObjectState(btnUseGoblin, !goblinItemData.isTraveling);
            SetGameObjectState(btnCallbackGoblin, goblinItemData.isTraveling);
        }
        else
        {
            SetGameObjectState(mContent, false);
            SetGameObjectState(btnWashGoblin, false);
        }
    }

	void OnClickGoblinItem(LiteModelBase data) {
        GoblinBarItemModel m = data as GoblinBarItemModel;
		if (m != null) {
            // The datum and openWinView change only for slots holding a goblin, so clicking an
            // empty or locked slot keeps the previous goblin selected.
            if (m.data != null)
            {
                datum = m.data;
                SetViewDatum(openWinView, m.data);
            }

			if (mPreviewView != null && m.data != null) {
				mPreviewView.datum = m.data ;
			}

			switch (m.mStatus) {
			case GoblinBarItemModel.Status.havedata:
                GoblinItemModel seldata = m.data as GoblinItemModel;
                if (null != seldata && null != mPolishItems)
                {
                    mPolishItems.SetParam(seldata.WashConsume);
                }
				break;
			case GoblinBarItemModel.Status.havenodata:
				promptAddGoblin();
				break;
			case GoblinBarItemModel.Status.locked:
				promptUnlockCell();
				break;
			}
		}
	}

    void promptUnlockCell() {
        // Looks up the unlock row for the next cell, one past unlockPackageCount, with packageType
        // 8; nothing is shown when no row matches.
        PackageUnlockCellModel packageUnlockCell = SetService.gPackageUnlockCellModelSet.FindModel(x => x.unlockcell == GoblinService.GenerralInfo.unlockPackageCount + 1 && x.packageType == 8);
        if (packageUnlockCell != null) {
            string content = SysDefService.GetTextStrById(430129, new List<object>() { UIPropService.GetItemInfoNumAndNameStr(packageUnlockCell.consumeList) });
            UIDefWinService.ShowCostItemsDefaultWin(content, packageUnlockCell.consumeList, (string nosue, WindowModel win) =>
            {
                GameFacade.GoblinUnlockGoblinBox((Sproto.SprotoTypeBase rsp) =>
                {
                    GameSprotoType.game_c2s_unlock_goblin_box.response resqust = (GameSprotoType.game_c2s_unlock_goblin_box.response)((object)rsp);
                    if (resqust.errno == 0L)
                    {
                        // On errno 0 the local unlock count is raised before the adapter refresh,
                        // so the refresh marks the new slot as empty rather than locked.
                        GoblinService.GenerralInfo.unlockPackageCount++;

                        if (goblinPackageAdatper != null)
                        {
                            goblinPackageAdatper.Refresh();
                        }
                        UIDefWinService.ShowPopHintByTextId(430130);
                        UIService.CloseWindow(win);
                    }
                });
            });
        }
    }

	void promptAddGoblin() {
		UIService.OpenWindow(new Intent(null, 9161001));
	}

	void OnDestoryGoblin() {
		GoblinItemModel item = datumAs<GoblinItemModel>();
		if (null == item) {
			return;
		}

		if (item.isTraveling) {
			UIDefWinService.ShowPopHintByTextId(ErrorCode.ERR_GOBLIN_DECOMPOSE_IN_TRAVELING);
		} else {
            // Decomposing is refused while the goblin is traveling; at or above CloselyValue
            // intimacy a confirmation comes first, and below it the goblin is destroyed at once.
            if (item.Intimacy >= ConstantService.goblinConst.CloselyValue)
            {
                string msg = SysDefService.GetTextStrById(430173, new List<object>() { UtilityService.Fmt.ItemNameByQuality(item, false, string.Empty, string.Empty) });
                UIDefWinService.ShowMessage(msg, () =>
                {
                    GoblinService.DestoryGoblin(item);
                });
            }
            else
            {
                GoblinService.DestoryGoblin(item);
            }
		}
	}

	void OnGoblinRest() {
        GoblinItemModel item = datumAs<GoblinItemModel>();
        GoblinService.rpcGoblinRest(item);
	}

    void OnGoblinTravel() {
        GoblinItemModel item = datumAs<GoblinItemModel>();
        GoblinService.rpcSetTravelGoblin(item);
    }

    void OnUnlockBox()
    {
        // The hint is shown whatever code the callback receives.
        GoblinService.rpcUnlockBox((int code, List<string> args) => {
            UIDefWinService.ShowPopHintByTextId(430130);
        });
    }

	void OnOpenWashWin() {
		GoblinItemModel item = datumAs<GoblinItemModel>();
		if (item != null) {
			Intent intent = new Intent(null, 9161008);
            intent.SetValue("data", item);
			UIService.OpenModalWindowAsync(intent, (WindowModel wnd) => { 
				
			});
		}
	}
}
