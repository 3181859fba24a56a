/*
 * One slot in the pet bar, showing a pet, an empty unlocked slot with an add icon, or a locked
 * slot once its index reaches PetService.PetBarCount. Clicking a locked slot offers the unlock
 * cost, a pet slot notifies the parent window, and an empty slot opens summoning. Update shows a
 * mask and a rounded-up leftTime countdown while the pet is dead.
 */
using UnityEngine;
using System.Collections.Generic;

public class PetWin_PetBarItem : WrapContentItemView
{
    public UISprite mLock;
    
    public UISprite mMask;
    
    public LabelModel mCountDownLab;
    
    public UIToggle mToggle;
    
    public UIWidget sel;

	public UIEffectModel mEffect;
	
	public UIWidget addIcon;
	
	private bool isLock;
	
    PetItem mPetItem;
	
	PlayerPetModel pet;
    protected override void Awake()
    {
        base.Awake();
        GameObject res = UILoadPrefabService.LoadPetItem();
        mPetItem = UIService.AddObject<PetItem>(gameObject, res);
        
		// Lets the toggle be off, so slots without a selectable pet can clear it.
		mToggle.optionCanBeNone = true;
    }
    
     protected override void DoUpdateView()
        {
            base.DoUpdateView();
            pet = datum as PlayerPetModel;
		    SetAPIViewDatum(pet);
            // memId is the slot index; with PetBarCount 4, slots 0–3 are open and slot 4 onward
            // locked.
            isLock = memId >= PetService.PetBarCount;
            SetGameObjectState(mLock, isLock);
            
            
            mPetItem.datum = datum;
			SetGameObjectState(addIcon, !isLock && pet == null);
			
			// Only an unlocked slot holding a pet can be selected; the rest are forced off and
			// disabled.
			bool flag = !isLock && pet != null;
			
			if (!flag)
			{
				mToggle.value = false;
			}
			mToggle.enabled = flag;
            SetGameObjectState(sel, pet != null);
			if(mEffect != null)
			{
				mEffect.gameObject.SetActive(true);
			}
        }
    
    protected override void OnClick()
        {
            base.OnClick();
            if (mToggle.enabled)
            {
                mToggle.value = true;
            }
            //显示解锁的消耗
            if (isLock)
            {
                List<ItemInfoModel> consumeInfo = new List<ItemInfoModel>();
                
                // Cost is taken from the entry for cell PetBarCount + 1 with package type 7,
                // whichever locked slot was clicked.
                PackageUnlockCellModel packageData = SetService.gPackageUnlockCellModelSet.FindModel(x => x.unlockcell == PetService.PetBarCount + 1 && x.packageType == 7);
                if (packageData != null && packageData.consumeList != null)
                {
                    for (int i = 0; i < packageData.consumeList.Count; i++)
                    {
                        ItemInfoModel consumeItem = packageData.consumeList[i];
                        // Entries sharing item id and bind type are merged, so entries of 5 and 3
                        // of one item become a single entry of 8.
                        ItemInfoModel unlockItem = consumeInfo.Find(x => x.itemId == consumeItem.itemId && x.bindType == consumeItem.bindType);
                        if (unlockItem != null)
                        {
                            unlockItem.itemCount += consumeItem.itemCount;
                        }
                        else
                        {
                            consumeInfo.Add(new ItemInfoModel(consumeItem));
                        }
                    }
                }
                                
                string content = SysDefService.GetTextStrById(240104, new List<object>() { UIPropService.GetItemInfoNumAndNameStr(consumeInfo) });
                // Confirming sends the unlock, and the cost window closes only in the unlock
                // callback.
                UIDefWinService.ShowCostItemsDefaultWin(content, consumeInfo, delegate(string nouse, WindowModel win)
                {
                    PetService.UnlockPetBox(delegate
                    {
                        UIService.CloseWindow(win);
                    });
                });
            }
            else if (datum != null)
            {
                NotifyParentWin("OnClickPetItem", datum);
            }
            else
            {
                UIDefWinService.OpenPetSummonWin();
            }
        }
        
        void Update()
        {
            if (pet == null)
            {
                mMask.gameObject.SetActive(false);
                mCountDownLab.gameObject.SetActive(false);
            }
            else
            {
                float leftTime = pet.leftTime;
                mMask.gameObject.SetActive(pet.isDead);
                mCountDownLab.gameObject.SetActive(pet.isDead);
                // Rounded up to a whole number, so a leftTime of 2.1 shows as 3.
                mCountDownLab.SetTextByStr(UnityEngine.Mathf.CeilToInt(leftTime).ToString());
            }
        }
}
