/*
 * Keeps the character supplied with test equipment and wearing it. One coroutine periodically
 * works out which equipment ids suit the career and level and grants the missing ones by GM
 * command. Another puts on a random one of them every few seconds. The two share equipIds, and
 * equipping also depends on AutoTestService.changeEquipValid, which HangScheme clears during map
 * transfers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class ChangeEquipExecutor : ATBaseExecutor
{
    public int[] equipIds;
    public float checkTime = 30f;
    public float timeMin = 3f;
    public float timeMax = 10f;

    void OnEnable()
    {
        // Stopping first means re-enabling never runs two copies of each loop.
        StopAllCoroutines();
        StartCoroutine(CheckEquipCo());
        StartCoroutine(ChangeEquipCo());
    }

    /// <summary>
    /// Packs the parts into one id: localId 3, quality 6 and level 40 give 10000000 + 300000 +
    /// 60000 + 400 = 10360400.
    /// </summary>
    int GenerateEquipId(int localId, int qua, int lvl)
    {
        return 10000000 + localId * 100000 + qua * 10000 + lvl * 10;
    }

    void GenerateEquipIds()
    {
        Debug.Log("Generate Auto Test Equip Ids: " + ZoneObjectService.selfCareer);
        ChangeEquipCfg ceq = AutoTestService.cfg.changeEquipCfg;
        // Picks the config's subtype entry for the current career.
        EquipLocalType let = Array.Find(ceq.localTypes, x => x.careerId == ZoneObjectService.selfCareer);
        int lvl = ZoneObjectService.selfLevel;
        List<int> gots = new List<int>();

        // Stops at the first configured level above the player's, so with levels 10, 20, 30 and
        // player level 25, only 10 and 20 are added.
        for (int i = 0; i < ceq.weaponLvls.Length; ++i)
        {
            int wlvl = ceq.weaponLvls[i];
            if (wlvl > lvl)
                break;
            gots.Add(GenerateEquipId(let.weaponType, 6, wlvl));
        }

        for (int i = 0; i < ceq.bodyLvls.Length; ++i)
        {
            int blvl = ceq.bodyLvls[i];
            if (blvl > lvl)
                break;
            gots.Add(GenerateEquipId(let.bodyType, 6, blvl));
        }

        for (int i = 0; i < ceq.ghostLvls.Length; ++i)
        {
            int glvl = ceq.ghostLvls[i];
            if (glvl > lvl)
                break;
            // Each ghost level adds both a weapon id and a body id.
            gots.Add(GenerateEquipId(let.weaponType, 6, glvl));
            gots.Add(GenerateEquipId(let.bodyType, 6, glvl));
        }

        equipIds = gots.ToArray();
    }

    IEnumerator CheckEquipCo()
    {
        WaitForSeconds wtck = new WaitForSeconds(checkTime);
        WaitForSeconds wt = new WaitForSeconds(0.3f);
        while (true)
        {
            yield return WaitEnteredMap();
            GenerateEquipIds();
            List<int> needGet = new List<int>();

            // Collects the ids for which GetItemsByCfgId finds no item.
            for (int i = 0; i < equipIds.Length; i++)
            {
                int cfgId = equipIds[i];
                var items = Singleton<PackageService>.instance.GetItemsByCfgId(2, cfgId);
                if (items == null || items.Count == 0)
                {
                    needGet.Add(cfgId);
                }
            }

            yield return null;
            ChangeEquipCfg cfg = AutoTestService.cfg.changeEquipCfg;
            int normalItemCnt = PackageService.GetAllNormalItemModel().Count;
            // Clears the package when fewer than six free slots would remain after the grants. For
            // example, 100 open slots, 90 items and 6 needed give 100 <= 101, so the package is
            // cleared first.
            if (PackageService.NormalPackageOpenNum <= normalItemCnt + needGet.Count + 5)
            {
                GameFacade.QuestGMCommand(cfg.gmClearPackageCmd);
                yield return null;
            }
            for (int i = 0; i < needGet.Count; i++)
            {
                // Grants one of each missing id, 0.3 seconds apart.
                GameFacade.QuestGMCommand(cfg.gmAddItemCmd, string.Format("{0} 1", needGet[i]));
                yield return wt;
            }

            // Waits checkTime seconds (30 by default) before checking again.
            yield return wtck;
        }
    }

    IEnumerator ChangeEquipCo()
    {
        while (true)
        {
            yield return WaitEnteredMap();

            // equipIds stays null until CheckEquipCo first generates it, so this also waits for
            // that.
            if (valid && AutoTestService.changeEquipValid && equipIds != null && equipIds.Length > 0)
            {
                int equipId = equipIds[UnityEngine.Random.Range(0, equipIds.Length)];

                var items = Singleton<PackageService>.instance.GetItemsByCfgId(2, equipId);

                if (items != null && items.Count > 0 && items[0] != null)
                {
                    // Only the first matching item is put on, and only if it is equipment.
                    PlayerEquipmentModel peqm = items[0] as PlayerEquipmentModel;
                    if (peqm != null)
                    {
                        peqm.SendPutOn();
                    }
                }
            }

            yield return new WaitForSeconds(RandomTime(timeMin, timeMax, 3));
        }
    }
}
