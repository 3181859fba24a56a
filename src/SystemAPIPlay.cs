/*
 * Makes the widget update its anchors only on start, then plays the parent's UIPlayTween forward
 * on start and on each enable, and in reverse on disable.
 */
using UnityEngine;
public class SystemAPIPlay : MonoBehaviour
{
    UIWidget myWidget;
    UIPlayTween tween;
    GameObject go;
    void Start()
    {
        myWidget = GetComponent<UIWidget>();
        if (myWidget != null)
        {
            myWidget.updateAnchors = UIRect.AnchorUpdate.OnStart;
        }

        go = transform.parent.gameObject;
        // Found only in Start, so the first OnEnable, which runs before Start, skips playing and
        // Start plays it instead.
        tween = go.GetComponent<UIPlayTween>();
        if (tween != null)
        {
            tween.Play(true);
        }
    }
    void OnEnable()
    {
        if (tween != null)
        {
            tween.Play(true);
        }
    }

    void OnDisable()
    {
        if (tween != null)
        {
            tween.Play(false);
        }
    }

}
