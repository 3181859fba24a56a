/*
 * View type with no behavior beyond UIViewModelBase.
 */
using UnityEngine;

public class ProgrossView : UIViewModelBase {

}
