// Stand-in for the Heyzap ads SDK: no ad is loaded or shown, only their state is kept.
namespace Heyzap {
	public static class HZIncentivizedAd {
		static bool ready;

		public static void Fetch () { ready = true; }
		public static bool IsAvailable () { return ready; }
		public static void Show () { ready = false; }
	}

	public static class HZInterstitialAd {
		public static int shown;

		public static void Show () { shown++; }
	}
}
