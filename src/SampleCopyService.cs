using GameSprotoType;
using UnityEngine.Events;
using UnityEngine;

public class SampleCopyService : Singleton<SampleCopyService>, IServiceUpdatedCfg, IService 
{
	/// <summary>
	/// Tries left today of all copies: the copy tickets in the bag, kept by UpdateCopies.
	/// </summary>
	public static int AllCopyleftTime = 0;

	public static SampleCopyModelSet gSampleCopySet{
        get{
            return SetService.gSampleCopyModelSet;
        }
    }
    public void onUpdatedCfgLoaded(){
        SetService.FillAllSampleCopyModel(SetService.gSampleCopyModelSet);
    }


    void Start()
    {
        PackageService.mPackageItemModelSet.onDataChangeEvts += UpdateCopies;
    }

    void Update()
    {

    }
    public static void UpdateCopies()
    {
        AllCopyleftTime = (int)PackageService.GetItemCountById(Formula.FMA_SPECIAL_ITEM_COPY_TIMES, itemBindType.all, true);
        gSampleCopySet.NotifyDataChange();
    }
}
