/*
 * Adds nothing to AdapterBase; Awake only calls the base.
 */
using UnityEngine;

public class TargetItemAdapter : AdapterBase {

    protected override void Awake() {
        base.Awake();
    }

}
