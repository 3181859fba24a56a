/*
 * Holds three travel timestamps; RestTime resets all of them to zero together.
 */
using UnityEngine;

public class GoblinTravelTime : LiteModelBase
{
    public long nextAdventureTime;
    public long travelEndTime;
    public long pausedTime;

    public void RestTime()
    {
        nextAdventureTime = 0;
        travelEndTime = 0;
        pausedTime = 0;
    }
}
