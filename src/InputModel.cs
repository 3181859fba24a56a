// The window code reaches the input widget as UIModel.InputModel, the config loaders and model
// sets by its short name.
global using InputModel = UIModel.InputModel;

using UnityEngine;

namespace UIModel
{
    /// <summary>
    /// Text input widget; its row in the input sheet gives the hint text shown while it is empty.
    /// </summary>
    [InstModel("conf_cli_widgets_input", null, false, LoadTime.launchAndUpdated)]
    public class InputModel : UIViewModelBase
    {
        [ModelField("text_id")]
        public int textId;

        UIInput mInput;

        public UIInput input
        {
            get
            {
                if (mInput == null)
                {
                    mInput = GetComponent<UIInput>();
                }
                return mInput;
            }
        }

        protected override void Awake()
        {
            if (cfgId > 0)
            {
                CfgService.FillInputModel(this, cfgId);
            }
            base.Awake();
        }

        protected override void Start()
        {
            base.Start();
            if (textId > 0 && input != null)
            {
                input.defaultText = SysDefService.GetTextStrById(textId);
            }
        }

        /// <summary>
        /// Puts the text with the given id into the input.
        /// </summary>
        public void SetText(int txtId)
        {
            if (input != null)
            {
                input.value = txtId > 0 ? SysDefService.GetTextStrById(txtId) : string.Empty;
            }
        }
    }
}
