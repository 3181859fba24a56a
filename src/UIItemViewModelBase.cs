/*
 * Base for list items that select themselves in the nearest parent adapter on click and hold one
 * pooled child instance at a time. CheckOut reuses that instance for the same prefab and swaps it
 * through UIService otherwise. Recycling clears the child view first, then returns the instance.
 */
using UnityEngine;

public class UIItemViewModelBase : UIViewModelBase
{
	private GameObject mUsefulPrefab;
	private GameObject mUsefulInst;
	private UIViewModelBase mViewInst;

	protected override void OnClick()
	{
		base.OnClick();
        AdapterBase item = GetComponentInParent<AdapterBase>();
        if (item!=null)
        {

            item._SelectedItem(this);
        }
	}


	protected GameObject CheckOut(GameObject usefulPrefab)
	{
		// With the same prefab and a live instance, the instance is reused and the pool is not
		// touched.
		if (mUsefulPrefab == usefulPrefab && mUsefulInst != null)
		{
			return mUsefulInst;
		}
		UIService.CheckIn(mUsefulPrefab, mUsefulInst, true, true);
		mUsefulPrefab = usefulPrefab;
		mUsefulInst = UIService.CheckOut(mUsefulPrefab, transform);
		// The cached view belonged to the old instance, so it is cleared; the generic overloads
		// set it again.
		mViewInst = null;
		return mUsefulInst;
	}
	protected T CheckOut<T>(GameObject usefulPrefab) where T : UIViewModelBase
	{
		// A null prefab returns null without releasing the current instance.
		if (usefulPrefab == null)
		{
			return null;
		}
		var useInst = CheckOut(usefulPrefab);
		T view = default(T);
		if (useInst != null)
		{
			view = useInst.GetComponent<T>();
		}
		mViewInst = view;
		return view;
	}

	protected T CheckOut<T>(MonoBehaviour usefulPrefab) where T : UIViewModelBase
	{
		if (usefulPrefab == null)
		{
			return null;
		}
		var useInst = CheckOut(usefulPrefab.gameObject);
		T view = default(T);
		if (useInst != null)
		{
			view = useInst.GetComponent<T>();
		}
		mViewInst = view;
		return view;
	}
	protected override void DoRecycleListItem()
	{
		if (mViewInst != null)
		{
			mViewInst._RecycleListItem();
		}
		base.DoRecycleListItem();
		UIService.CheckIn(mUsefulPrefab, mUsefulInst, true, true);
		mUsefulPrefab = null;
		mUsefulInst = null;
		mViewInst = null;
	}
}
