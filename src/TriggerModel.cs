/*
 * Holds a trigger command and builds its view under this object. If the command names a prefab,
 * the view is a pooled instance loaded asynchronously; otherwise it is an empty object. Either way
 * the view goes on layer 14 and gets a TriggerViewModel that points back here. SetCmd clears the
 * old view first; Clear recycles a pooled view and destroys a plain one.
 */
using UnityEngine;

/// <summary>
/// 切场景触发器
/// </summary>
[InstModel("scene_trigger", typeof(int))]
public class TriggerModel : ModelBase
{
	[SerializeField]
	private TriggerCmd mCmd;

	public TriggerCmd cmd
	{
		get
		{
			return mCmd;
		}
	}

	/// <summary>
	/// 当前的触发器视图
	/// </summary>
	private GameObject mGoView;

	/// <summary>
	/// 触发器视图实例
	/// </summary>
	private ResInstance mGoViewInst;

	void OnDestroy()
	{
		if (App.appQuited)
		{
			return;
		}

		Clear();
	}

	/// <summary>
	/// 清理资源
	/// </summary>
	private void Clear()
	{
		if (mGoViewInst != null)
		{
			mGoViewInst.Recycle();
		}
		else
		{
			Destroy(mGoView);
		}

		mGoView = null;
		mGoViewInst = null;
	}

	public void SetCmd(TriggerCmd value)
	{
		mCmd = value;

		// The old view is cleared before the new command's view is built.
		Clear();

		if (mCmd != null)
		{
			if (!string.IsNullOrEmpty(mCmd.prefabName))
			{
				PoolService.RequestPrefabAsync(mCmd.prefabName, this, delegate(ResInstance inst)
				{
					if (inst == null)
					{
						return;
					}

					// Unity's == reports a destroyed component as null, so a load that finishes
					// after destruction sends the instance back to the pool.
					if (this == null)
					{
						inst.Recycle();
						return;
					}

					mGoViewInst = inst;

					// Errors from binding or quality setup are logged, and setup of the view
					// continues.
					try
					{
						mGoViewInst.Bind(transform);

						QualityService.ResInstSpawned(mGoViewInst);
					}
					catch (System.Exception ex)
					{
						Debug.LogException(ex);
					}

					GameObject goView = mGoViewInst.gameObject;

					Layer.SetLayer(goView, 14, true);

					TriggerViewModel trigger = goView.AddComponent<TriggerViewModel>();
					trigger.datum = this;
				});
			}
			else
			{
				mGoViewInst = null;
				// No prefab named, so an empty object is created and owned directly; Clear
				// destroys it rather than recycling it.
				mGoView = GoHelper.CreateGameObject(transform, "scene_trigger_view");

				Layer.SetLayer(mGoView, 14, true);

				TriggerViewModel trigger = mGoView.AddComponent<TriggerViewModel>();
				trigger.datum = this;
			}
		}
	}
}
