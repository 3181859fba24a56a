/// <summary>
/// Plain AdapterBase subclass that adds no members of its own.
/// </summary>
public class MarriageQuestionAdapter : AdapterBase
{
}
