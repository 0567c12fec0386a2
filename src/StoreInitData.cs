/// <summary>
/// Store setup flags; the tests show storeFromCarPacks choosing BackToPackStore over
/// CloseStarterPack.
/// </summary>
public class StoreInitData
{
	public bool storeFromCarPacks;
}
