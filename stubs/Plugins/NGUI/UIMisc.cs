// Stand-in for the NGUI plug-in: small parts with no behaviour of their own here (keyboard/controller
// navigation, drag and drop).
using UnityEngine;

public class UIKeyNavigation : MonoBehaviour
{
    public enum Constraint
    {
        None,
        Vertical,
        Horizontal,
        Explicit,
    }

    public static UIKeyNavigation current;

    public Constraint constraint = Constraint.None;
    public GameObject onUp;
    public GameObject onDown;
    public GameObject onLeft;
    public GameObject onRight;
    public GameObject onClick;
    public bool startsSelected = false;
}

public class UIDragDropItem : MonoBehaviour
{
    public enum Restriction
    {
        None,
        Horizontal,
        Vertical,
        PressAndHold,
    }

    public Restriction restriction = Restriction.None;
    public bool cloneOnDrag = false;
    public float pressAndHoldDelay = 1f;
    public bool interactable = true;

    // Forgets dragged objects that were destroyed.
    public static void ClearUnvalidRef() { }
}
