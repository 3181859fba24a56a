/*
 * Lists every server status definition whose notShow flag is false as adapter data.
 */
using UnityEngine;

public class ServerWin_ServStatusAdapter : AdapterBase {
    protected override void OnOrganizeData() {
        data = SetService.gServStatusDefSet.FindAllModel(x => !x.notShow).ConvertAll(x => (ModelBase)x); ;
    }
}
