/*
 * Holds tunable constants for zone objects: prefab paths, knock back time, and separate audio
 * volume and range for the controlled player and for others. ConstantService instantiates it, and
 * Awake records each new instance in the static instance, so a reload replaces it.
 */
using UnityEngine;


public class ZoneObjectServiceConst : MonoBehaviour
{
    public int test = 1;
    public float beatBackTime = 10.0f;
    public string defDreamlandPrefab = "CameraPrefab/Effect/CameraSceneChange";

    public string dropItemGroupPrefab = "ScenePrefab/DropItemGroup";

    public string equipEffectRootPath = "Particle/APrefab/Role/pinji/taozhuang/";

    public float mainPlayerAudioSourceVolume = 1.0f;
    public float otherPlayerAudioSourceVolume = 0.6f;

    public float mainPlayerAudioSourceMaxDistance = 40;
    public float otherPlayerAudioSourceMaxDistance = 25;

    public string npcVoiceAudioSrcPrefab = "ScenePrefab/NpcVoice";

    public string guideVoiceAudioSrcPrefab = "ScenePrefab/GuideVoice";

    public string BGMObjectPath = "ScenePrefab/BackgroundMusic";

    public string clickGroundParticlesPath = "Particle/APrefab/UI/dianji_001";

    public static ZoneObjectServiceConst instance { get; private set; }


    /// <summary>
    /// Returns the controlled player's volume (1.0 by default) when isCtrlled is true, otherwise
    /// other players' volume (0.6).
    /// </summary>
    public float GetPlayerAudioSourceVolume(bool isCtrlled)
    {

        return isCtrlled ? mainPlayerAudioSourceVolume : otherPlayerAudioSourceVolume;
    }

    public float GetPlayerAudioSourceMaxDistance(bool isCtrlled)
    {
        return isCtrlled ? mainPlayerAudioSourceMaxDistance : otherPlayerAudioSourceMaxDistance;
    }

    void Awake()
    {
        instance = this;
    }
}
