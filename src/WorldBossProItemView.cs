/*
 * Shows one league's name, its raw progress divided by 100 as a percent, and a bar filled by its
 * progress relative to the leader.
 */
using GameSprotoType;
using DG.Tweening;

public class WorldBossProItemView : UIViewModelBase 
{
    public LabelModel nameLabel;
    public LabelModel progressLabel;
    public ProgressView progress;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        BossProgressInfo data = liteDatumAs<BossProgressInfo>();
        if (data == null)
            return;

        nameLabel.SetTextByStr(data.league_name);
        // For example, a raw progress of 5000 is shown as 50%.
        progressLabel.SetTextByStr((data.progress / 100).ToString() + "%");
        // 设置进度
        progress.SetValue(data.localProgress, 100);
    }
}
