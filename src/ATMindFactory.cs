/*
 * Builds auto-test minds from config names and fixed settings. Each strategy gets a priority and
 * layer 1, while each scheme is created already parented to the AI with its own priority and mask.
 */
using UnityEngine;
using System.Collections.Generic;

public class ATMindFactory
{
    static Dictionary<string, int> tValueDic;

    /// <summary>
    /// Maps a name from AutoTestCfg.strategies to a new strategy, with priorities from 100 for
    /// death down to 1 for hang. "task", "activity", "da_zao" and unknown names all yield null.
    /// </summary>
    public static BaseStrategy CreateStrategy(string name)
    {
        switch (name)
        {
            case "death":
                return CreateStrategy<DeathStrategy>(100, 1);
            case "time":
                return CreateStrategy<TimeLineStrategy>(95, 1);
            case "change_equip":
                return CreateStrategy<ChangeEquipStrategy>(80, 1);
            case "task":
                return null;
            case "activity":
                return null;
            case "da_zao":
                return null;
            case "win":
                return CreateStrategy<OpenWinStrategy>(20, 1);
            case "hang":
                return CreateStrategy<HangStrategy>(1, 1);
        }

        return null;
    }

    static T CreateStrategy<T>(int priority, int layer) where T : BaseStrategy, new()
    {
        T st = new T();
        st.priority = priority;
        st.SetLayer(layer);
        return st;
    }

    public static HangScheme CreateHangScheme(ModelBase ai, int mapId)
    {
        HangScheme st = new HangScheme();
        st.parent = ai;
        st.priority = 1;
        // -1 has every bit set; the death scheme below uses 0 instead.
        st.strategyMask = -1;
        st.mapId = mapId;
        // Sets an initial 30-second limit, which HangScheme.PerformCo later resets to its hang
        // time plus 10.
        st.SetOverTime(30);
        return st;
    }

    /// <summary>
    /// Despite its name, this returns a DeathScheme at priority 100 with strategyMask 0, and
    /// DeathStrategy keeps and reuses the one it gets.
    /// </summary>
    public static DeathScheme CreateHangeScheme(ModelBase ai)
    {
        return new DeathScheme() { parent = ai, priority = 100, strategyMask = 0 };
    }
}
