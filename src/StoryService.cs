/*
 * Collects static story-playback helpers. Calls on cutScene to skip, pause or play are ignored
 * while it is null. Start hooks the chapter-destroy, cutscene-stop and cutscene-skip events of
 * StoryBaseService and resets NPCs and dialogCount; OnDestroy unhooks them. When a cutscene stops,
 * RevExternal removes buff 400006 from every role whose config id is in NPCs, closes open dialogs
 * and sets Time.timeScale back to 1. DestroyChapter removes the chapter view's ChapterViewModel
 * only while a chapter is playing.
 */
using System.Collections.Generic;
using CinemaDirector;
using UnityEngine;

public class StoryService : Singleton<StoryService>
{
    #region 静态属性

    /// <summary>
    /// Config ids of the NPCs whose buff RevNpcLayer removes. It is replaced by a new empty list
    /// afterwards.
    /// </summary>
    public static List<int> NPCs;
    public static int dialogCount = 0;   //栈数为０时，才关闭对话！

    public static Cutscene cutScene { get; set; }
    public static ActorModel MainPlayerClone { get; set; }

    #endregion

    #region 静态方法

    public static void SkipCutscene()
    {
        if (cutScene != null)
        {
            cutScene.Skip();
        }
    }

    public static void PauseCutscene()
    {
        if (cutScene != null)
        {
            cutScene.Pause();
        }
    }

    public static void PlayCutscene()
    {
        if (cutScene != null)
        {
            cutScene.Play();
        }
    }

    public static void RevExternal()
    {
        RevNpcLayer();

        CloseDialog();

        RemoveStoryMainActor();

        RecTime();
    }

    //卸载NPC 层
    public static void RevNpcLayer()
    {
        for (int i = 0; i < NPCs.Count; i++)
        {
            // One config id can match several roles, and each of them loses the buff.
            var roles = ZoneService.FindRoleByCfgId(NPCs[i]);
            for (int j = 0; j < roles.Count; j++)
            {
                roles[j].RemoveBuff(400006);                
            }
        }
        // A new list is assigned rather than clearing the old one, so a caller holding the old
        // list keeps its entries.
        NPCs = new List<int>();
    }

    //关闭所有除了剧情对话框
    public static void CloseDialog()
    {
        if (dialogCount > 0)
        {
            // Dialogs are closed only while the counter is positive, but the counter is reset to 0
            // in every case.
            TaskService.CloseDialogOnly();
        }        
        dialogCount = 0;
    }

    //恢复时间
    public static void RecTime()
    {
        // Always restores normal speed, whatever scale the cutscene left behind.
        Time.timeScale = 1;

    }

    //创建漫画主角色
    public static void CreateStoryMainActor()
    {
        

    }

    //清除漫画主角色
    public static void RemoveStoryMainActor()
    {
        
    }

    public static void DestroyChapter()
    {
        if (null == StoryBaseService.chapterView)
            return;

        var chapter = StoryBaseService.chapterView.GetComponent<ChapterViewModel>();
        // Both conditions must hold: a chapter must be playing, and the view must carry a
        // ChapterViewModel.
        if (StoryBaseService.chapterIsPlaying && null != chapter)
        {
            chapter.Destroy();
        }
    }

    #endregion

    #region 行为

    private void Start()
    {
        StoryBaseService.onDestroyChatperEvts += DestroyChapter;
        StoryBaseService.onStopCutSceneEvts += RevExternal;
        StoryBaseService.onSkipCutSceneEvts += SkipCutscene;

        NPCs = new List<int>();
        dialogCount = 0;
    }

    private void OnDestroy()
    {
        StoryBaseService.onDestroyChatperEvts -= DestroyChapter;
        StoryBaseService.onStopCutSceneEvts -= RevExternal;
        StoryBaseService.onSkipCutSceneEvts -= SkipCutscene;
    }

    #endregion

    #region onEvt

    void onReturnToLogin() 
    {
        if (NPCs != null)
        {
            // Unlike RevNpcLayer, this clears the existing list in place.
            NPCs.Clear();
        }
        dialogCount = 0;
        cutScene = null;
        MainPlayerClone = null;
    }

    #endregion
   

}
