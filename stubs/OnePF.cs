// Stand-in for the OnePF OpenIAB billing plug-in and the store behind it, which this machine can't
// reach. It answers as a store that nobody has paid: billing is supported, the inventory lists the
// products owned (none at first), and a purchase fails. Only a test's own call marks a product
// paid (OpenIAB.paid is visible to the tests alone); its purchase then succeeds and it is owned.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo ("Tests")]

namespace OnePF {
	public enum OptionsVerifyMode {
		VERIFY_EVERYTHING
	}

	public enum SearchStrategy {
		INSTALLER_THEN_BEST_FIT
	}

	public class Options {
		public bool checkInventory;
		public OptionsVerifyMode verifyMode;
		public string[] prefferedStoreNames;
		public string[] availableStoreNames;
		public Dictionary<string, string> storeKeys;
		public SearchStrategy storeSearchStrategy;
	}

	public static class OpenIAB_Android {
		public const string STORE_GOOGLE = "com.google.play";
	}

	public class Purchase {
		public string Sku { get; internal set; }
	}

	public class Inventory {
		readonly HashSet<string> owned;
		internal Inventory (IEnumerable<string> owned) {
			this.owned = new HashSet<string> (owned);
		}
		public Purchase GetPurchase (string sku) {
			return owned.Contains (sku) ? new Purchase { Sku = sku } : null;
		}
	}

	public static class OpenIAB {
		internal static readonly HashSet<string> paid = new HashSet<string> ();
		internal static readonly HashSet<string> owned = new HashSet<string> ();

		public static void mapSku (string sku, string storeName, string storeSku) {
		}
		public static void init (Options options) {
			OpenIABEventManager.billingSupported ();
		}
		public static void queryInventory (string[] skus) {
			OpenIABEventManager.queryInventorySucceeded (new Inventory (owned));
		}
		/// <summary>
		/// One payment pays for one purchase.
		/// </summary>
		public static void purchaseProduct (string sku, string developerPayload) {
			if (paid.Remove (sku)) {
				owned.Add (sku);
				OpenIABEventManager.purchaseSucceeded (new Purchase { Sku = sku });
			} else {
				OpenIABEventManager.purchaseFailed (1, "Unpaid: nobody paid for " + sku);
			}
		}
		public static void consumeProduct (Purchase purchase) {
			if (owned.Remove (purchase.Sku))
				OpenIABEventManager.consumePurchaseSucceeded (purchase);
			else
				OpenIABEventManager.consumePurchaseFailed ("Not owned: " + purchase.Sku);
		}
	}

	/// <summary>
	/// The store's answers reach the game through these events. This store always supports billing
	/// and its inventory query never fails, so those two failure events are never raised.
	/// </summary>
	public static class OpenIABEventManager {
		public static event Action billingSupportedEvent;
		public static event Action<string> billingNotSupportedEvent;
		public static event Action<Inventory> queryInventorySucceededEvent;
		public static event Action<string> queryInventoryFailedEvent;
		public static event Action<Purchase> purchaseSucceededEvent;
		public static event Action<int, string> purchaseFailedEvent;
		public static event Action<Purchase> consumePurchaseSucceededEvent;
		public static event Action<string> consumePurchaseFailedEvent;

		internal static void billingSupported () {
			billingSupportedEvent?.Invoke ();
		}
		internal static void queryInventorySucceeded (Inventory inventory) {
			queryInventorySucceededEvent?.Invoke (inventory);
		}
		internal static void purchaseSucceeded (Purchase purchase) {
			purchaseSucceededEvent?.Invoke (purchase);
		}
		internal static void purchaseFailed (int errorCode, string errorMessage) {
			purchaseFailedEvent?.Invoke (errorCode, errorMessage);
		}
		internal static void consumePurchaseSucceeded (Purchase purchase) {
			consumePurchaseSucceededEvent?.Invoke (purchase);
		}
		internal static void consumePurchaseFailed (string error) {
			consumePurchaseFailedEvent?.Invoke (error);
		}
	}
}
