public class StallNestItemAdapter : AdapterBase  
{
    protected override void OnOrganizeData()
    {
    }
}
