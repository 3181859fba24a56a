/*
 * CSV-loaded scene condition row holding the check command text.
 */
using UnityEngine;

    [CSVModel("conf_cli_globalcond_scene_cond")]
    public class SceneCondModel : ModelBase
    {
        [ModelField("check_cmd")]
        public string checkCmd;
    }
