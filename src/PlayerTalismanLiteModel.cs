/// <summary>
/// Holds a talisman id, quality and icon, with no logic of its own.
/// </summary>
public class PlayerTalismanLiteModel:LiteModelBase{
    public int id;
    public int quality;
    public string icon;


	public PlayerTalismanLiteModel(){
	}
}
