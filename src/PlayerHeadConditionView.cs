/*
 * Declares a view type that adds nothing to its base class.
 */
using UnityEngine;

public class PlayerHeadConditionView : UIViewModelBase
{

}
