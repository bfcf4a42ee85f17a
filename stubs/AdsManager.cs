// Stand-in for the ad network: prints the placement instead of showing an interstitial ad.
public static class AdsManager {
	public static void SHowIntl(string placement) { System.Console.WriteLine("Interstitial " + placement); }
}
