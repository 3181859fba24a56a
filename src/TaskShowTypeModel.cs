/// <summary>
/// Task types (TaskModel.taskType) of the tasks that short-term targets and activities show.
/// </summary>
public enum TaskShowTypeModel
{
    /// <summary>
    /// Award tasks of the short-term target functions, e.g. the lucky draw activity.
    /// </summary>
    RuYiActivityTask = 19,
}
