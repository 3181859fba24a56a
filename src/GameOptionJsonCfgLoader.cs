/*
 * Maps a GameOption model to and from a string-keyed dictionary of JSON values, with one key
 * constant per field. LoadCfg builds a fresh GameOption and reads each key through the base
 * class's DictTo. SaveCfg writes every field back under the same key. The two methods share only
 * the key constants, so renaming a key changes both the read and the written name at once, and
 * data saved under the old name is no longer matched on load.
 */
using System.Collections.Generic;

public class GameOptionJsonCfgLoader : JsonBaseCfgLoader
{
    /// <summary>
    /// The key constants are the literal dictionary names, and each one is used once in LoadCfg and
    /// once in SaveCfg.
    /// </summary>
    public const string c_quality_lvl = "quality_lvl";
    public const string c_user_count = "user_count";

    public const string c_resolution_lvl = "resolution_lvl";
    public const string c_texture_detail_lvl = "texture_detail_lvl";
    public const string c_fog = "fog";

    public const string c_play_music = "play_music";
    public const string c_play_effect = "play_effect";
    public const string c_music_volume = "music_volume";
    public const string c_effect_volume = "effect_volume";
    public const string c_select_exclude_pet = "select_exclude_pet";

    public const string c_show_debug = "show_debug";
    public const string c_show_hud = "show_hud";
    public const string c_show_actor = "show_actor";
    public GameOptionJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        GameOption datum = new GameOption();
        // Each read passes the newly constructed model's own field value as the third argument, so
        // the starting values live in GameOption's initializers rather than here.
        datum.qualityLvl = DictTo<int>(dict, c_quality_lvl, datum.qualityLvl);
        datum.userCount = DictTo<int>(dict, c_user_count, datum.userCount);
        datum.resolutionLvl = DictTo<int>(dict, c_resolution_lvl, datum.resolutionLvl);
        datum.textureDetailLvl = DictTo<int>(dict, c_texture_detail_lvl, datum.textureDetailLvl);
        datum.fog = DictTo<bool>(dict, c_fog, datum.fog);
        datum.playMusic = DictTo<bool>(dict, c_play_music, datum.playMusic);
        datum.playEffect = DictTo<bool>(dict, c_play_effect, datum.playEffect);
        datum.musicVolume = DictTo<float>(dict, c_music_volume, datum.musicVolume);
        datum.effectVolume = DictTo<float>(dict, c_effect_volume, datum.effectVolume);
        datum.selectExcludePet = DictTo<bool>(dict, c_select_exclude_pet, datum.selectExcludePet);
        datum.showDebug = DictTo<bool>(dict, c_show_debug, datum.showDebug);
        datum.showHud = DictTo<bool>(dict, c_show_hud, datum.showHud);
        datum.showActor = DictTo<bool>(dict, c_show_actor, datum.showActor);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        GameOption model = datum as GameOption;
        // A null argument, or one that is not a GameOption, yields an empty dictionary rather than
        // null or an exception.
        if (model == null)
        {
            return dict;
        }
        dict[c_quality_lvl] = model.qualityLvl;
        dict[c_user_count] = model.userCount;
        dict[c_resolution_lvl] = model.resolutionLvl;
        dict[c_texture_detail_lvl] = model.textureDetailLvl;
        dict[c_fog] = model.fog;
        dict[c_play_music] = model.playMusic;
        dict[c_play_effect] = model.playEffect;
        dict[c_music_volume] = model.musicVolume;
        dict[c_effect_volume] = model.effectVolume;
        dict[c_select_exclude_pet] = model.selectExcludePet;
        dict[c_show_debug] = model.showDebug;
        dict[c_show_hud] = model.showHud;
        dict[c_show_actor] = model.showActor;
        return dict;
    }
}
