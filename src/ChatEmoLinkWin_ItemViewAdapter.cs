/*
 * Supplies the item or pet list for the picker, chosen by linkModel. Awake subscribes Refresh to
 * the data sets that feed that mode, OnOrganizeData rebuilds the list, and DoOnDestroy
 * unsubscribes.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChatEmoLinkWin_ItemViewAdapter : AdapterBase {
  /// <summary>
  /// Must be set before Awake, because the subscription is chosen only once.
  /// </summary>
  public ChatEmoLinkWin.LinkMode linkModel;

  #region implemented abstract members of AdapterBase

  protected override void Awake()
  {
    base.Awake();
    switch (linkModel)
    {
      case ChatEmoLinkWin.LinkMode.item:
                PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
                EquipmentService.mEquipmentPartSet.onDataChangeEvts += Refresh;
        break;
      case ChatEmoLinkWin.LinkMode.pet:
        PetService.mPetModelSet.onDataChangeEvts += Refresh;
        break;
      default:
        break;
    }
  }

  protected override void DoOnDestroy()
  {
    base.DoOnDestroy();
        // All three handlers are removed whatever the mode; removing a delegate that was never
        // added leaves the invocation list unchanged.
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
        EquipmentService.mEquipmentPartSet.onDataChangeEvts -= Refresh;
        PetService.mPetModelSet.onDataChangeEvts -= Refresh;
  }

  protected override void OnOrganizeData()
  {
    base.OnOrganizeData();
    // For any other mode, data is left as it was.
    switch (linkModel)
    {
      case ChatEmoLinkWin.LinkMode.item:
        List<int>packageTypes=new List<int>();
        List<ItemModelBase> taskEquipItems = Singleton<EquipmentService>.instance.GetAllEquipedEquip();
        packageTypes.Add(1);
        packageTypes.Add(6);

        //装备栏和背包-职业专属物品栏的装备
        List<ItemModelBase> packageEquipItems = PackageService.GetPackageItemsByPackageType(packageTypes);
        // Equipped items come first, followed by items from package types 1 and 6.
        taskEquipItems.AddRange(packageEquipItems);
        data = taskEquipItems.ConvertAll(x => { return x as ModelBase; });
        break;
      case ChatEmoLinkWin.LinkMode.pet:
        data = PetService.mPetModelSet.GetAllModels().ConvertAll(x => { return x as ModelBase; });
        break;
    }
  }
  #endregion
}
