/// <summary>
/// Task types of the task sheet (TaskModel.taskType) that are tested by name.
/// </summary>
public enum TaskTypeEnum
{
    /// <summary>
    /// Main story tasks.
    /// </summary>
    TASK_MAIN = 1,
}
