/*
 * Plays a video from the StreamingAssets folder on a mesh with an AVPro Video MediaPlayer. Awake
 * gives the screen a new material built from the "ImageEffects/Video" shader and routes player
 * events to mediaPlayerEvent. That handler calls OnVideoPlay on start, and calls OnVideoPlayOver
 * and hides the screen on finish or close.
 */
using RenderHeads.Media.AVProVideo;
using UnityEngine;
using System;

public class VideoPlay : UIViewModelBase
{
    public Material GetMaterial { get; private set; }

    public MediaPlayer mediaplayer;
    public GameObject mediascreen;

    protected override void Awake()
    {
        base.Awake();
        GetMaterial = new Material(ResourcesService.LoadShader("ImageEffects/Video"));
        // A material made with new belongs to this view rather than to the mesh object, so
        // OnDestroy destroys it explicitly.
        mediascreen.GetComponent<MeshRenderer>().sharedMaterial = GetMaterial;
        mediaplayer.Events.AddListener((MediaPlayer media, MediaPlayerEvent.EventType type, RenderHeads.Media.AVProVideo.ErrorCode code) =>
        {
            mediaPlayerEvent(media, type, code);
        });
    }

    protected override void OnDestroy()
    {
        UnityEngine.Object.Destroy(GetMaterial);
        base.OnDestroy();
    }

    public void Play(string path)
    {


        mediaplayer.m_VideoPath = path;
        // The last argument starts playback automatically once the file opens.
        mediaplayer.OpenVideoFromFile(MediaPlayer.FileLocation.RelativeToStreamingAssetsFolder, mediaplayer.m_VideoPath, true);
        mediascreen.SetActive(true);

    }
    public System.Action OnVideoPlay;
    public System.Action OnVideoPlayOver;
    public void CloseVideo()
    {

        mediascreen.SetActive(false);

    }


    void mediaPlayerEvent(MediaPlayer media, MediaPlayerEvent.EventType type, RenderHeads.Media.AVProVideo.ErrorCode code)
    {


        //当完成播放
        if (type == RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.FinishedPlaying)
        {

            // Finish and Closing both end with OnVideoPlayOver and a hidden screen.
            if (OnVideoPlayOver != null)
                OnVideoPlayOver();
            mediascreen.SetActive(false);
        }

        //开始播放
        if (type == RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.Started)
        {

            if (OnVideoPlay != null)
            {
                OnVideoPlay();
            }
        }


        //关闭
        if (type == RenderHeads.Media.AVProVideo.MediaPlayerEvent.EventType.Closing)
        {

            if (OnVideoPlayOver != null)
                OnVideoPlayOver();
            mediascreen.SetActive(false);
        }

    }

}
