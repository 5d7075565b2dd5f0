// Stand-ins for types of the ads, Play Games and level map plug-ins that the game's files only
// declare with: empty, since nothing in the game calls a member of them.
namespace GoogleMobileAds.Api {
	public class AdRequest {
	}

	public class AdFailedToLoadEventArgs {
	}

	public class CustomNativeEventArgs {
	}
}

namespace GooglePlayGames {
	public class TokenClient {
	}
}

namespace GooglePlayGames.BasicApi {
	public class PlayGamesClientConfiguration {
	}

	public enum CommonStatusCodes {
	}

	public class PlayerStats {
	}
}

namespace GooglePlayGames.Native.PInvoke {
	public class PlatformConfiguration {
	}
}

namespace Com.Google.Android.Gms.Common.Api {
	public class Status {
	}

	public class PendingResult<R> {
	}

	public class GoogleApiClient {
	}
}

namespace Com.Google.Android.Gms.Games.Stats {
	public class Stats_LoadPlayerStatsResultObject {
	}

	public class PlayerStats {
	}
}

namespace Assets.Plugins.SmartLevelsMap.Scripts {
	/// <summary>
	/// The level map plug-in's camera script.
	/// </summary>
	public class MapCamera : UnityEngine.MonoBehaviour {
	}
}
