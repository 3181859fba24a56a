/// <summary>
/// Item types as the item sheet's type column gives them; they decide which model an item is made
/// as and which page of the bag shows it.
/// </summary>
public enum PackageClassify
{
    /// <summary>
    /// Coins and other special items.
    /// </summary>
    ePackage_Special = 1,
    ePackage_Item = 2,
    ePackage_Equipment = 3,
    /// <summary>
    /// Gem stones.
    /// </summary>
    ePackage_Stone = 4,
    ePackage_Mission = 5,
    ePackage_Pet = 6,
    /// <summary>
    /// Goblin (little sprite) eggs.
    /// </summary>
    ePackage_Goblin = 8,
}
