/*
 * Picks a sprite from a configured name list, using the task's last argument as a one-based index.
 * It shows either the sprite or the argument label, never both.
 */
using System.Collections.Generic;

/// <summary>
/// 显示活动任务中args的图片
/// </summary>
public class OperationSpriteView : OperationTargetBaseView
{
    public List<string> spriteNameList;
    public UISprite sprite;
    public LabelModel argsLab;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        OperationTaskModel model = this.datumAs<OperationTaskModel>();

        if (null == model)
        {
            return;
        }

        // For example, args ending in "2" select spriteNameList[1]. An index of 0 or below,
        // missing args, or an index past the end of the list gives no sprite, so the label shows
        // instead.
        int index = null != model.args && model.args.Count > 0 ? MathHelper.TransStrToInt(model.args[model.args.Count - 1].ToString()) : 0;

        string spriteName = string.Empty;

        if (null != spriteNameList && index >= 1)
        {
            spriteName = spriteNameList.Count > index - 1 ? spriteNameList[index - 1] : string.Empty;
        }

        SetGameObjectState(sprite, !string.IsNullOrEmpty(spriteName));
        SetGameObjectState(argsLab, string.IsNullOrEmpty(spriteName));
        SetSprite(sprite, spriteName);
    }
}
