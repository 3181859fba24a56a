/// <summary>
/// Kind of a task stage, read by number from the type column of the task state sheet. No code
/// names a kind, so none is listed; 0 is the value of a row that leaves the column empty.
/// </summary>
public enum TaskStateType
{
}
