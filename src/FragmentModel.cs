/// <summary>
/// 分片模板
/// </summary>
public class FragmentModel : UIViewModelBase {

}
