/*
 * Shows two travel countdowns from GoblinService.TravelTime and refreshes them once per second.
 */
using System.Collections.Generic;

public class GoblinTravelTimeView : UIViewModelBase {
    public LabelModel lblNextAdventureTime;
    public LabelModel lblEndTravelTime;

    public string defaultTimeString = "00:00:00";

    protected override void Awake()
    {
        base.Awake();

        liteDatum = GoblinService.TravelTime;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // Cancelling before InvokeRepeating keeps repeated view updates from stacking timers; the
        // immediate call fills the labels before the first one-second tick.
        CancelInvoke("updateEvt");
        updateEvt();
        InvokeRepeating("updateEvt", 1, 1);
    }

    private void updateEvt()
    {
        GoblinTravelTime goblinTravelTime = liteDatumAs<GoblinTravelTime>();
        if (goblinTravelTime != null)
        {
            // A pausedTime at or below zero means travel is running, and both labels count down to
            // their stored times. Otherwise the next-adventure label shows the default text and
            // the end label shows the fixed span travelEndTime minus pausedTime.
            if (goblinTravelTime.pausedTime <= 0)
            {
                SetLabelData(lblNextAdventureTime, new List<object>() { 
			        TimerService.FormatValidTime(goblinTravelTime.nextAdventureTime, 3, true, defaultTimeString, false)
		        });

                SetLabelData(lblEndTravelTime, new List<object>() { 
			        TimerService.FormatValidTime(goblinTravelTime.travelEndTime, 3, true, defaultTimeString, false)
		        });
            }
            else
            {
                SetLabelData(lblNextAdventureTime, new List<object>() { 
			        defaultTimeString
		        });

                SetLabelData(lblEndTravelTime, new List<object>() { 
			        TimerService.FormatIntervalTime(goblinTravelTime.travelEndTime - goblinTravelTime.pausedTime, 3, true, defaultTimeString, false, false)
		        });
            }
        }
    }
}
