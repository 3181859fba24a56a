/*
 * Item view type with no behavior beyond UIViewModelBase.
 */
using UnityEngine;

public class StrengthenChooseeItemView : UIViewModelBase
{
}
