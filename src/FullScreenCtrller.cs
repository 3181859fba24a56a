/*
 * On click, shows message 450040. Its callback turns on the wideScreen setting and notifies that
 * setting's listeners.
 */
using UnityEngine;

public class FullScreenCtrller : MonoBehaviour {

    private void OnClick() {
		UIDefWinService.ShowMessage(450040, delegate() {
            LocalDataService.gGameModelSetting.wideScreen = true;
            LocalDataService.gGameModelSetting.NotifyDatumChange();
        });
    }
}
