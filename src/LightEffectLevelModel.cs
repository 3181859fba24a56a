/*
 * Config row for a light-effect level whose unlock rule depends on type. Type 1 compares the
 * player's score of scoreType with scoreCount, type 2 compares the equipment suit level with
 * equipSuitLevel, and type 3 requires the fashion costFashionId to be unlocked. On load,
 * score_condition is split into its type and count, and invalid_cmd is parsed into commands.
 */
using System.Collections.Generic;
using UnityEngine;

[CSVModel( "conf_cli_lighteffect_lightlevel" )]
public class LightEffectLevelModel : ModelBase
{
    //计划是光效解锁的合并模型,所以新增了字段补充
    [ModelField("type")]
    public int type;
    //判断条件类型 1战力 2套装 3时装

    [ModelField( "score_condition" )]
    public string scoreCondition;
    //当type为1的时候使用这个字段
    public int scoreType;
    public long scoreCount;

    [ModelField( "equip_suit_level" )]
    public int equipSuitLevel;

    [ModelField("cost_fashion")]
    public int costFashionId;

    [ModelField( "invalid_cmd" )]
    public string invalidCmdStr;
    public List<CmdBaseModel> invalidCmds;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        if ( !string.IsNullOrEmpty( scoreCondition ) )
        {
            // The format is type:count, so "3:5000" gives scoreType 3 and scoreCount 5000; a
            // missing part becomes 0.
            string[] strs = scoreCondition.Split( ':' );
            scoreType = strs.Length > 0 ? MathHelper.TransStrToInt( strs[ 0 ] ) : 0;
            scoreCount = strs.Length > 1 ? MathHelper.TransStrToLong( strs[ 1 ] ) : 0L;
        }
        else
        {
            scoreType = 0;
            scoreCount = 0L;
        }

        invalidCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(invalidCmdStr);
    }

    public bool IsValid()
    {
        switch (type)
        {
            //战力
            case 1:
                {
                    // With no self object the score counts as 0, so only a scoreCount of 0 or
                    // below passes.
                    long nowScore = ZoneObjectService.SelfObject != null ? ZoneObjectService.SelfObject.GetScoreByType(scoreType) : 0L;
                    if (nowScore >= scoreCount)
                    {
                        return true;
                    }
                    break;
                }
            //套装
            case 2:
                {
                    int nowSuitLevel = EquipmentService.GetSuitLevel();
                    if (nowSuitLevel >= equipSuitLevel)
                    {
                        return true;
                    }
                    break;
                }
            //时装
            case 3:
                {
                    FashionModel costFashion = SetService.FindElseCreateFashionModel(costFashionId, costFashionId);
                    // Either unlocked state passes; both locked states fail.
                    if (costFashion.nowUnclockState == NowUnclockState.UnLock_Permanent || costFashion.nowUnclockState == NowUnclockState.UnLock_TimeLimit)
                    {
                        return true;
                    }
                    break;
                }
        }

        // Any type other than 1, 2 or 3 is never valid.
        return false;
    }
}
