// 商城窗口
public class ShopWin : WindowModel {
	
}
