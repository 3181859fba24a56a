/*
 * Strategy entry that parses its command string on start and registers with the level service,
 * joining the enabled set right away when defaultEnable is set. OpenTrigger shows it and joins the
 * set, while CloseTrigger leaves the set and hides it. Every join or leave calls DoCurrStrategy on
 * the level service.
 */
using System.Collections.Generic;
using UnityEngine;

public class StrategyTriggerViewModel : ModelBase
{
    public int priority;
    public string strategyCmds;
    public List<CmdBaseModel> mStrategyCmds;

    public Vector3 pos;
    public float stoppingDis;
    public bool defaultEnable;
    public int strategyId;

    private void Start()
    {
        mStrategyCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(strategyCmds);
        LevelService.AddStrategy(this);

        if (defaultEnable)
        {
            gameObject.SetActive(true);
            Init();
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    void OnDestroy()
    {
        LevelService.RemoveStrategy(this);
    }

    void Init()
    {
        LevelService.AddEnabledStrategy(this);
        LevelService.DoCurrStrategy();
    }

    void Close()
    {
        LevelService.RemoveEnabledStrategy(this);
        LevelService.DoCurrStrategy();
    }

    public void OpenTrigger()
    {
        gameObject.SetActive(true);
        Init();
    }

    public void CloseTrigger()
    {
        Close();
        gameObject.SetActive(false);
    }
}
