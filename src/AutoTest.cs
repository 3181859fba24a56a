/*
 * Drives the client from login to gameplay without input. Each game state entered selects one
 * coroutine from a table indexed by state number, and entering a new state stops the previous
 * coroutine. Awake loads the JSON config, overrides a few fields and hands the config to
 * AutoTestService and the AI. The state coroutines register random accounts, log into the
 * configured zone, create or select a role, and finally wait for the map before switching the
 * AutoTestAI object on. With autoTest false, every state only deactivates the AI.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class AutoTest : MonoBehaviour
{
    public bool autoTest;
    public AutoTestCfg cfg;
    public AutoTestAI autoTestAI;

    /// <summary>
    /// Sex by career index. RoleCreatingCo draws careers 1 to 5, so entry 0 is never read; careers
    /// 1 and 2 map to 0, and careers 3 to 5 map to 1.
    /// </summary>
    static int[] gSex = new int[] { 0, 0, 0, 1, 1, 1 };

    delegate IEnumerator GameStateCo();

    GameStateCo[] nGscos;

    void Awake()
    {
        // The order must match the game state numbers, because OnEnterGameState indexes this array
        // directly with the new state.
        nGscos = new GameStateCo[]
        {
            NullCo,
            IdleCo,
            SplashScreenCo,
            VerCheckingCo,
            LoggingCo,
            SerSelectingCo,
            RoleCreatingCo,
            RoleSelectingCo,
            InGameCo
        };

        string txt = ResourcesService.LoadCfgText("Config/JsonCfg/auto_test_cfg");

        cfg = JsonUtility.FromJson<AutoTestCfg>(txt);

        // These assignments replace whatever the JSON file set for these fields.
        cfg.acPrefix = "ad";
        cfg.namePrefix = "d";
        cfg.zoneId = 55;

        cfg.timeLineCfg.timeScale = 30;

        cfg.openWinCfg.systemGotoIds = new int[]
        {
            100003,
            100014,
            100017,
            100018,
            100022,
            100024,
            100036,
            100037,
            100038,
            100039,
            100040,
            100043,
            100044,
            100045,
            100046,
            100047,
            100048,
            100049,
            100050,
            100051,
            100052,
            100065,
            100066,
            100067,
            100068,
            100071,
            100072,
            100073,
            100074,
            100075,
            100076,
            100093,
            100098,
            100101,
            100106,
            100128,
            100137,
            100138,
            100157,
            100158,
            100160,
            100161,
            100162,
            100163,
            100164,
            100165,
            100166,
            100167,
            100168,
            100185,
            100186
        };

        AutoTestService.SetAutoTestCfg(cfg);
        autoTestAI.cfg = cfg;

        // Subscribed here and removed in OnDestroy. Start then runs the handler for the state that
        // is already current, which no event would report.
        GameStateService.enterState += OnEnterGameState;
    }

    void Start()
    {
        OnEnterGameState(GameStateService.currState);
    }

    void OnDestroy()
    {
        GameStateService.enterState -= OnEnterGameState;
    }

    void OnEnterGameState(int newState)
    {
        // Stopping first ensures only the current state's coroutine runs, and the AI stays off
        // until InGameCo reaches the map.
        StopAllCoroutines();
        autoTestAI.gameObject.SetActive(false);
        if (autoTest)
        {
            StartCoroutine(nGscos[newState]());
        }
    }

    IEnumerator NullCo()
    {
        yield return null;
    }

    IEnumerator IdleCo()
    {
        yield return null;
    }

    IEnumerator SplashScreenCo()
    {
        yield return null;
    }

    IEnumerator VerCheckingCo()
    {
        yield return null;
    }

    IEnumerator LoggingCo()
    {
        yield return new WaitForSeconds(1);

        string ac = null;
        string pw = null;

        // The handler reads ac and pw when registration succeeds, so it logs in with the most
        // recently registered account, not the values held at subscription.
        EventService.ASResponseEvents.OnRegistSucceedEvt += () =>
        {
            GameStateService.account.AccountLogin(ac, pw);
        };

        while (true)
        {
            Debug.Log("LoggingCo");
            // Random.Range on ints excludes the max, so prefix "ad" and a draw of 1234 give
            // "ad1234". The loop registers again every 5 seconds until a state change stops the
            // coroutine.
            ac = cfg.acPrefix + UnityEngine.Random.Range(cfg.acIdMin, cfg.acIdMax);
            pw = "111111";

            Debug.LogFormat("Regist: {0}", ac);
            GameStateService.account.AccountRegist(ac, pw);

            yield return new WaitForSeconds(5);
        }
    }

    IEnumerator SerSelectingCo()
    {
        Debug.Log("SerSelectingCo");
        yield return new WaitForSeconds(0.5f);

        while (GameStateService.account.serverList == null
            || GameStateService.account.serverList.Count == 0)
        {
            yield return null;
        }

        // If no server matches cfg.zoneId, the coroutine ends and nothing more happens in this
        // state.
        ServerInfo si = GameStateService.account.GetServerInfo(cfg.zoneId);

        if (si != null)
        {
            GameStateService.account.CurPlayServ = si;

            yield return new WaitForSeconds(0.5f);

            // Retries the login about every 7 seconds (3 seconds plus four 1-second waits) until a
            // state change stops the coroutine.
            while (true)
            {
                Debug.Log("SerSelectingCo: " + si.zone);
                GameStateService.account.GameServLogin();
                yield return new WaitForSeconds(3);

                for (int i = 1; i < 5; i++)
                {
                    yield return new WaitForSeconds(1);
                }
            }
        }
    }

    IEnumerator RoleCreatingCo()
    {
        yield return new WaitForSeconds(0.2f);

        while (true)
        {
            string name = string.Format("{0}{1}", cfg.namePrefix, UnityEngine.Random.Range(cfg.nameIdMin, cfg.nameIdMax));
            // Draws 1 to 5, since the upper bound is exclusive.
            int career = UnityEngine.Random.Range(1, 6);
            int sex = gSex[career];

            int errid = 0;
            bool cbed = false;
            Debug.Log("RoleCreatingCo");
            GameFacade.QuestCreateRole(name, career, sex, (int err) =>
            {
                errid = err;
                cbed = true;
            });

            // The callback sets cbed, so this waits for the server's answer; a nonzero error
            // retries with a new random name on the next frame.
            while (!cbed)
            {
                yield return null;
            }

            if (errid == 0)
            {
                break;
            }

            yield return null;
        }
    }

    IEnumerator RoleSelectingCo()
    {
        yield return new WaitForSeconds(0.2f);

        while (true)
        {
            // Always uses the first role in the list.
            PlayerRoleInfo ri = GameStateService.account.roleList[0];
            
            bool cbed = false;
            int errid = 0;

            Debug.Log("RoleSelectingCo");

            GameStateService.account.SelectRole(ri.uid, (int err) =>
            {
                cbed = true;
                errid = err;
            });

            yield return new WaitForSeconds(0.5f);

            while (!cbed)
            {
                yield return null;
            }

            if (errid == 0)
            {
                break;
            }

            yield return new WaitForSeconds(0.5f);
        }
    }

    IEnumerator InGameCo()
    {
        yield return new WaitForSeconds(0.2f);

        // After the map is entered, switching the AI object on triggers its OnEnable, which starts
        // its think loop.
        yield return WaitEnteredMap();

        autoTestAI.gameObject.SetActive(true);

        // Closes the configured windows one per frame.
        for (int i = 0; i < cfg.closeWins.Length; i++)
        {
            UIService.CloseWindow(cfg.closeWins[i]);
            yield return null;
        }
    }

    IEnumerator WaitEnteredMap()
    {
        while (!GameService.isEnterdMap)
        {
            yield return null;
        }
    }

    /// <summary>
    /// Activates this object and reruns the current state's handler, so the new flag takes effect
    /// at once by starting or stopping the state coroutine.
    /// </summary>
    public void SetAutoTest(bool value)
    {
        gameObject.SetActive(true);
        autoTest = value;
        OnEnterGameState(GameStateService.currState);
    }
}
