/*
 * Holds an inspector link to a SystemGroupDynamicAdapter and adds no behaviour of its own.
 */
using UnityEngine;
public class TargetView : UIViewModelBase {

    #region Inspector Data

    public SystemGroupDynamicAdapter targetItemAdapter;

    #endregion Inspector Data

    protected override void Start() {
        base.Start();
    }

}
