/// <summary>
/// Shared lifetime bet total, plus preference keys for it and first load.
/// </summary>
public class Game
{
	public static int LifetimeBetTotal;
	public const string LifetimeBetTotalPref = "Slots_lifetimeBetTotal";
	public const string GameFirstLoadPref = "Slots_firstLoad";
}
