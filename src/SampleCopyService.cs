using GameSprotoType;
using UnityEngine.Events;
using UnityEngine;

public class SampleCopyService : Singleton<SampleCopyService>, IServiceUpdatedCfg, IService 
{
	/// <summary>
	/// Shared counter; nothing in this service reads or updates it.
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

    }

    void Update()
    {

    }
    public static void UpdateCopies()
    {
    }
}
