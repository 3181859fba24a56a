/*
 * Runs an automatic carousel of bulletin pictures with a row of indicator lights under it.
 * SetScrollIcon fills both adapters with one light per picture and then restarts the cycle. A
 * repeating GotoAutoScroll asks UICenterOnChild to centre the child at index. When centring
 * finishes, OnSpringPanelFinished lights the matching indicator and advances index. A drag cancels
 * the timer, and the next finished centring restarts it after delayedTime.
 */
using System.Collections.Generic;
using UnityEngine;


public class AutoScroll : FragmentModel
{
    /// <summary>
    /// Seconds between automatic page turns.
    /// </summary>
    public float clickTime = 4.0f;
    /// <summary>
    /// Seconds to wait after a user drag before automatic turning resumes.
    /// </summary>
    public float delayedTime = 2.0f;
    public Transform topRoot;
    public AdapterBase scrollIconsAdapter;
    public AdapterBase lightIconsAdapter;
    [SerializeField] private UIScrollView scrollView;
    private UIWrapContent wrapContent;
    private UICenterOnChild center;
    private Transform nextTrans;
    private LightIconItemView currentLightVM;
    private List<LightIconModel> mLightIcons;
    /// <summary>
    /// Set by StopScroll and cleared by OnSpringPanelFinished once the repeating timer has been
    /// restarted.
    /// </summary>
    private bool isDraged;
    /// <summary>
    /// Position of the next child to centre; GotoAutoScroll wraps it to 0 once it reaches
    /// topRoot.childCount.
    /// </summary>
    private int index;

    /// <summary>
    /// Both components are read from topRoot, so topRoot must carry UIWrapContent and
    /// UICenterOnChild before Awake runs.
    /// </summary>
    protected override void Awake()
    {
        wrapContent = topRoot.GetComponent<UIWrapContent>();
        center = topRoot.GetComponent<UICenterOnChild>();
        scrollView.onDragStarted += StopScroll;
        center.onFinished += OnSpringPanelFinished;
    }

    protected override void OnDestroy()
    {
        scrollView.onDragStarted -= StopScroll;
        center.onFinished -= OnSpringPanelFinished;
        base.OnDestroy();
    }

    /// <summary>
    /// Builds one empty LightIconModel per entry in the scroll adapter, so both rows have the same
    /// count; three pictures give three lights.
    /// </summary>
    public void SetScrollIcon(List<ScrollIconInfoModel> mlist)
    {
        scrollIconsAdapter.SetLiteData(mlist.ConvertAll(x => (LiteModelBase)x));
        mLightIcons = new List<LightIconModel>();
        for (int i = 0; i < scrollIconsAdapter.listViewModel.dataCount; i++)
        {
            var mLightIcon = new LightIconModel();
            mLightIcons.Add(mLightIcon);
        }
        lightIconsAdapter.SetLiteData(mLightIcons.ConvertAll(x => (LiteModelBase)x));
        InitStartScroll();
    }

    /// <summary>
    /// Resets the carousel to its first page and restarts the timer.
    /// </summary>
    private void InitStartScroll()
    {
        if (currentLightVM != null)
        {
            currentLightVM.SetActiveIcon(false);
        }
        index = 0;
        for (int i = 0; i < topRoot.childCount; i++)
        {
            // Lays the pages out 750 units apart on x, for example the child at position 2 goes to
            // x = 1500, before the wrap content re-sorts them.
            topRoot.GetChild(i).localPosition = new Vector3(i * 750, 0, 0);
        }
        wrapContent.SortBasedOnScrollMovement();
        lightIconsAdapter.listViewModel.GetGrid.Reposition();
        // Cancelling first stops a second repeating timer from stacking on the one from an earlier
        // call.
        CancelInvoke("GotoAutoScroll");
        StartScroll();
    }

    private void StartScroll()
    {
        if (topRoot.childCount > 0)
        {
            // First turn fires at once (delay 0), then every clickTime seconds; with no children
            // no timer starts.
            InvokeRepeating("GotoAutoScroll", 0, clickTime);
        }
    }

    private void StopScroll()
    {
        if (currentLightVM != null)
        {
            currentLightVM.SetActiveIcon(false);
        }
        CancelInvoke("GotoAutoScroll");
        isDraged = true;
    }

    private void GotoAutoScroll()
    {
        if (index >= topRoot.childCount)
        {
            index = 0;
        }
        nextTrans = topRoot.GetChild(index);
        center.CenterOn(nextTrans);
    }

    private void OnSpringPanelFinished()
    {
        if (currentLightVM != null)
        {
            currentLightVM.SetActiveIcon(false);
        }
        // Takes index from the centred item's memId, so a drag that lands on another page
        // continues the cycle from there.
        index = center.centeredObject.GetComponent<ScrollIconItemView>().memId;
        currentLightVM = (LightIconItemView)lightIconsAdapter.listViewModel.GetVM(index);
        currentLightVM.SetActiveIcon(true);
        // Advances so the next timer tick centres the following child, with GotoAutoScroll
        // wrapping past the end.
        index++;
        if (isDraged)
        {
            // Resumes turning only after a drag, waiting delayedTime (2 s by default) before the
            // first turn.
            InvokeRepeating("GotoAutoScroll", delayedTime, clickTime);
            isDraged = false;
        }
    }
}
