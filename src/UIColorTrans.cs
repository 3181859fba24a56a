using UnityEngine;

/// <summary>
/// Marks a label whose colour the view sets from a value (such as recommended power against the
/// player's power); a view only colours the label when this part is present.
/// </summary>
public class UIColorTrans : MonoBehaviour
{
}
