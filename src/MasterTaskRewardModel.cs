/*
 * Configuration row for mentor teaching feedback rewards. After base loading, the feedback string
 * is split into min, max and drop id entries, each turned into a FeedBackReward and appended to
 * feedBackRewards. Entries with too few parts or a max of 0 are skipped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[CSVModel("conf_cli_social_master")]
public class MasterTaskRewardModel : LiteModelBase
{
    [ModelField("teaching_feedback_award")]
    public string FeedBackRewardStr;

    public List<FeedBackReward> feedBackRewards = new List<FeedBackReward>();

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        if (!string.IsNullOrEmpty(FeedBackRewardStr))
        {//解析教学反馈
            //  min:max:dropId;...
            string[] fs = FeedBackRewardStr.Split(';');
            for (int i = 0, c = fs.Length; i < c; i++)
            {
                if (!string.IsNullOrEmpty(fs[i]))
                {
                    string[] f = fs[i].Split(':');
                    // Segments with fewer than three parts are logged and dropped. Any parts after
                    // the third are ignored.
                    if (f.Length < 3)
                    {
                        Debug.Log("教学反馈奖励配置出错！");
                        continue;
                    }
                    int max = MathHelper.TransStrToInt(f[1]);
                    // For example, with "1:10:7;11:0:8" only the first segment is kept, because
                    // the second has max 0.
                    if (max == 0)
                    {//根据max为0进行筛选 忽略其他错误
                        continue;
                    }
                    FeedBackReward fb = new FeedBackReward();
                    fb.min = MathHelper.TransStrToInt(f[0]);
                    fb.max = max;
                    fb.dropId = MathHelper.TransStrToInt(f[2]);
                    // A drop id of 0 keeps the entry but leaves reward null, so readers must check
                    // it.
                    if (fb.dropId != 0)
                    {
                        fb.reward = SetService.FindElseCreatePlayerDropCfgModel(fb.dropId, fb.dropId);
                    }
                    feedBackRewards.Add(fb);
                }
            }
        }
    }

    /// <summary>
    /// One feedback band: min and max bound the range, and reward is the drop config when dropId is
    /// non-zero.
    /// </summary>
    public class FeedBackReward
    {
        public int min;
        public int max;
        public int dropId;
        public PlayerDropCfgModel reward;
    }
}
