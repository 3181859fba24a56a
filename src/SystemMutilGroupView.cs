/*
 * Shows one hint for several system groups, each entry pairing a classify with a view mask. Awake
 * resolves each entry's group, subscribes Refresh to its API-change event and refreshes once;
 * DoOnDestroy unsubscribes unless the app has quit. The hint resource comes from the
 * lowest-sortWeight API across the entries' best matches.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SystemMutilGroupView : SystemAPIViewBase
{
    [Serializable]
    public class SystemAPIInfo
    {
        public int classify;
        [EnumFlags]
        public MaskedEnum validViewMask;

        /// <summary>
        /// Filled in Awake; null when no group exists for the classify, and then the entry
        /// contributes no API.
        /// </summary>
        public SystemGroupModel systemGroup;

        public SystemAPIModel GetFirstSystemAPI()
        {
            if (systemGroup == null)
            {
                return null;
            }

            // Only bits both in this entry's mask and the group's valid mask are queried, filtered
            // by the player's level.
            int vm = (int)validViewMask & systemGroup.validAPIMask;
            int mLevel = ZoneObjectService.selfLevel;
            List<SystemAPIModel> apis = systemGroup.GetAPIModelByBitMask(vm, mLevel);
            if (apis.Count > 0)
            {
                // Ascending sort, so the lowest weight wins; weights 5, 2 and 8 return the API
                // with 2.
                apis.Sort((l, r) => { return l.sortWeight.CompareTo(r.sortWeight); });
                return apis[0];
            }

            return null;
        }
    }

    public SystemAPIInfo[] systems;

    private void Awake()
    {
        if (systems != null)
        {
            for (int i = 0, imax = systems.Length; i < imax; i++)
            {
                SystemAPIInfo info = systems[i];
                if (info == null)
                {
                    continue;
                }

                SystemGroupModel sg = SystemService.GetGroup(info.classify);
                info.systemGroup = sg;
                if (sg != null)
                {
                    sg.onDatumAPIChangedEvts += Refresh;
                }
            }
        }

        // The initial refresh makes the hint match the current state before any change event
        // fires.
        Refresh();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (App.appQuited)
        {
            return;
        }

        if (systems != null)
        {
            for (int i = 0, imax = systems.Length; i < imax; i++)
            {
                SystemAPIInfo info = systems[i];
                if (info == null)
                {
                    continue;
                }

                if (info.systemGroup != null)
                {
                    info.systemGroup.onDatumAPIChangedEvts -= Refresh;
                }
            }
        }
    }

    protected override void DoUpdateHintView()
    {
        // Rebuilt on every call from each entry's best API.
        List<SystemAPIModel> systemList = new List<SystemAPIModel>();

        if (systems != null)
        {
            for (int i = 0, imax = systems.Length; i < imax; i++)
            {
                SystemAPIInfo info = systems[i];
                if (info == null)
                {
                    continue;
                }

                SystemAPIModel firstApi = info.GetFirstSystemAPI();
                if (firstApi != null)
                {
                    systemList.Add(firstApi);
                }
            }
        }

        if (systemList.Count > 0)
        {
            // Second stage picks the best of the entries' bests; entries giving weights 4 and 1
            // use the second's hintResPath.
            systemList.Sort((l, r) => { return l.sortWeight.CompareTo(r.sortWeight); });
            SetHintRes(systemList[0].hintResPath);
            ShowHint();
        }
        else
        {
            // No entry matched, so the hint is hidden.
            HideHint();
        }
    }
}
