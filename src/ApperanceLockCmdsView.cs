/*
 * Shows the unlock-condition options for a time-limited item and broadcasts the one the player
 * picks. UpdateAsFashion fills the option labels from the txtTime text ids and binds the toggle at
 * index to the fashion. OnToggleEvt reads the chosen toggle's memId as an UnlockModel, reports it
 * to ApperanceService and SendMessages OnSelectCondCmdEvt to every cmdReceivers object.
 */
using System;
using UnityEngine;

public class ApperanceLockCmdsView : ApperanceBaseView
{
	[NonSerialized]
	public int[] txtTime = new int[]{250007, 250008, 250009 };

	public GameObject[] cmdReceivers;

	public ToggleModel[] toggles;
	public LabelModel[] lbls;

	[SerializeField]
	int index = 2;

	protected override void DoUpdateView()
	{
		base.DoUpdateView();
	}

	protected override void UpdateAsFashion(FashionModel datum)
	{
		UpdateLabels(txtTime);

		if (this.toggles != null && this.toggles.Length > 2)
		{
			this.SetViewDatum(this.toggles[index], datum);
		}
	}

	/// <summary>
	/// Labels past the end of txtId keep their old text. Every toggle's label is then synced with
	/// its current value.
	/// </summary>
	void UpdateLabels(int[] txtId)
	{
		for (int i = 0, length = this.lbls.Length; i < length; i++)
		{
			if (i < txtId.Length)
			{
				var lbl = this.lbls[i];
				if (lbl != null)
				{
					lbl.SetText(txtId[i]);
				}
			}
		}

		for (int i = 0, length = this.toggles.Length; i < length; i++)
		{
			this.toggles[i].lbl.SetToggled(this.toggles[i].value);
		}
	}


	public void OnToggleEvt()
	{
		var current = UIToggle.current;
		if(current == null)
		{
			return;
		}

		// Returning when the toggle turns off means only a selection is broadcast, not a
		// deselection.
		if (current.value == false)
        {
            return;
        }
        if (this.cmdReceivers == null)
        {
            return;
        }

		var vm = current.GetComponent<ViewModelBase>();
		if (vm == null)
		{
			return;
		}

        var condId = (ApperanceUnlockConsume.UnlockModel)vm.memId;
        ApperanceService.SelectCondCmd(condId);

        for (int i = 0, length = this.cmdReceivers.Length; i < length; i++)
        {
            var go = this.cmdReceivers[i];
            if (go != null)
            {
                // DontRequireReceiver lets receivers without the handler ignore the message
                // instead of logging an error.
                go.SendMessage("OnSelectCondCmdEvt", condId, SendMessageOptions.DontRequireReceiver);
            }
        }
	}
}
