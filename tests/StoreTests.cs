/*
 * Tests the in-app store, analytics logging and reward screens by building GameObjects with the
 * components under test, advancing them with Engine frames, and then checking PlayerPrefs, the
 * OpenIAB paid and owned sets, console output and active flags. A coin pack credits coins only
 * after StartStore has run and a frame has passed.
 */
using System;
using System.IO;
using OnePF;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoreTests : SceneTest {

	static void StartStore () {
		new GameObject ("OpenIAB").AddComponent<InAppBtn> ();
		// One frame lets the store finish setting up billing before any pack is pressed.
		Engine.Frame (0.1f);
	}

	static void PressCoinPack (int inappNumber) {
		InAppPurchased pack = new GameObject ("Coin pack").AddComponent<InAppPurchased> ();
		pack.inappNumber = inappNumber;
		pack.Clicked ();
	}

	[Fact]
	public void PaidCoinPackPressedStoresItsCoinsAndIsConsumed () {
		StartStore ();
		OpenIAB.paid.Add (InAppBtn.SKU_150_COINS);
		PressCoinPack (1);
		Assert.Equal (1, PlayerPrefs.GetInt ("Purchased"));
		Assert.Equal (200, PlayerPrefs.GetInt ("PurchasedAmount"));
		// The purchase is consumed, so owned stays empty after crediting.
		Assert.Empty (OpenIAB.owned);
	}

	[Fact]
	public void UnpaidPurchaseOrOneBeforeBillingIsSupportedCreditsNothing () {
		OpenIAB.paid.Add (InAppBtn.SKU_100_COINS);
		new GameObject ("OpenIAB").AddComponent<InAppBtn> ();
		// This press comes before any frame, so billing isn't ready and the 100-coin SKU stays in
		// paid.
		PressCoinPack (0);
		Assert.Contains (InAppBtn.SKU_100_COINS, OpenIAB.paid);
		Engine.Frame (0.1f);
		// Pack 2 has no paid SKU, so nothing is credited and PurchasedAmount is never written.
		PressCoinPack (2);
		Assert.False (PlayerPrefs.HasKey ("PurchasedAmount"));
		Assert.Empty (OpenIAB.owned);
	}

	[Fact]
	public void InventoryAtStartRestoresPremiumAndProAndConsumesLeftCoinPacksWithoutCredit () {
		// Premium and pro stay owned, while the leftover 250-coin pack is consumed at startup
		// without adding coins.
		OpenIAB.owned.UnionWith (new[] { InAppBtn.SKU_PREMIUM_PACK, InAppBtn.SKU_BUY_PRO, InAppBtn.SKU_250_COINS });
		StartStore ();
		Assert.Equal (1, PlayerPrefs.GetInt ("inApp"));
		Assert.Equal (1, PlayerPrefs.GetInt ("RemoveAds"));
		Assert.Equal (new[] { InAppBtn.SKU_PREMIUM_PACK, InAppBtn.SKU_BUY_PRO }, OpenIAB.owned);
		Assert.False (PlayerPrefs.HasKey ("PurchasedAmount"));
	}

	[Fact]
	public void AnalyticsEventGoesToFirebaseByName () {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		// Console is restored in finally so a throw won't leave later tests writing into this
		// StringWriter.
		try {
			new GameObject ("Firebase").AddComponent<InitialiseFirebase> ().LogFireBaseEvent ("level_won");
		} finally {
			Console.SetOut (console);
		}
		Assert.Contains ("FirebaseAnalytics event: level_won", output.ToString ());
	}

	[Fact]
	public void RewardScreensRestoreTheVideoOfferHideVideoAndShowGoldLater () {
		GameObject gems = new GameObject ("Gems");
		gemsDisable offer = gems.AddComponent<gemsDisable> ();
		offer.VideoText = Hidden ("Video text");
		offer.VideoBtn = Hidden ("Video button");
		offer.NoVideoText = new GameObject ("No video text");
		// Disabling Gems makes the offer show the video text and button again and keep the
		// no-video text hidden.
		gems.SetActive (false);
		Assert.True (offer.VideoText.activeSelf && offer.VideoBtn.activeSelf);
		Assert.False (offer.NoVideoText.activeSelf);

		VideoCross cross = Button ("Cross", 0).AddComponent<VideoCross> ();
		cross.VideoDB = new GameObject ("Video dialog");
		Engine.Frame (0.1f);
		Assert.False (cross.VideoDB.activeSelf);

		GameObject prize = new GameObject ("Prize");
		setPrize reward = prize.AddComponent<setPrize> ();
		reward.obj = prize.AddComponent<Text> ();
		reward.obj.text = "250";
		reward.goldParticles = Hidden ("Gold");
		prize.SetActive (false);
		// Gold stays hidden 0.4 s after the prize is disabled and appears by 0.5 s.
		Engine.Run (0.4f);
		Assert.False (reward.goldParticles.activeSelf);
		Engine.Run (0.1f);
		Assert.True (reward.goldParticles.activeSelf);
	}
}
