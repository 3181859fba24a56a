/*
 * Runs a chapter banner on timers from Start. It fades in at once and loads the chapter's body
 * prefab after loadTextTime. It starts the fade-out fadeToTime before duration ends and destroys
 * itself at duration.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// * 章节线逻辑
/// * 管理章节横幅的出现、现实、消失
/// * 章节数据通过StoryBaseService.currChapter获得
/// </summary>
public class ChapterViewModel : ViewModelBase
{
    public ChapterFadeFrom fadeFrom;
    public ChapterFadeTo fadeTo;
    public float fadeFromTime = 0.5f, fadeToTime = 0.5f;

    public float loadTextTime, duration;

    private List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();

    void Start()
    {
        fadeFrom.Duration = fadeFromTime;
        fadeTo.Duration = fadeToTime;

        FadeIn();
        Invoke("LoadText", loadTextTime);

        // With duration 3 and fadeToTime 0.5, the fade-out starts at 2.5 s and ends as Destroy
        // runs at 3 s.
        Invoke("FadeTo", duration - fadeToTime);
        Invoke("Destroy", duration);
    }

    private void FadeIn()
    {
        fadeFrom.enabled = true;
        fadeFrom.Init();
    }

    private void FadeTo()
    {
        fadeTo.enabled = true;
        fadeTo.Init();
    }

	public void Destroy(){
		// Bundles that LoadText recorded in mABIs are released before the chapter is closed.
		AssetBundleService.DecAssetBundles(mABIs);
		StoryBaseService.CloseChapter ();
		GameObject.Destroy (gameObject);
	}

	private void LoadText(){
		var body = ResourcesService.LoadAndInstance(StoryBaseService.currChapter.prefabName,transform,mABIs);
		body.transform.localPosition = Vector3.zero;
		body.transform.localScale = Vector3.one;
	}
}
