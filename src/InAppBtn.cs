/*
 * Runs Google Play in-app billing through OpenIAB and saves the results to PlayerPrefs, directly
 * or through Data. Start maps each product id to the Google store and calls init.
 * billingSupportedEvent then marks the component ready and queries inventory; PurchaseCall starts
 * a purchase only after that. Inventory results restore the premium unlock and ad-removal flags
 * and consume leftover coin purchases, while purchase results grant coins, the unlock or ad
 * removal. Handlers attach in OnEnable and detach in OnDisable.
 */
using System.Collections.Generic;
using OnePF;
using UnityEngine;

public class InAppBtn : MonoBehaviour {

	private const string SKU = "sku";
	
	//public property
	public const string SKU_100_COINS = "buy_100_coins_1";
	/// <summary>
	/// Constant names differ from their ids and amounts: SKU_150_COINS is "buy_200_coins_2" and
	/// grants 200 coins, SKU_200_COINS grants 400 and SKU_250_COINS grants 800.
	/// </summary>
	public const string SKU_150_COINS = "buy_200_coins_2";
	public const string SKU_200_COINS = "buy_400_coins_3";
	public const string SKU_250_COINS = "buy_800_coins_4";
	public const string SKU_PREMIUM_PACK = "premium_pack";
	public const string SKU_BUY_PRO = "buy_pro";

	//private
	private bool _isInitialized = false;
	private Inventory _inventory = null;
	/// <summary>
	/// Holds the text of the latest inventory, purchase or consume result or error; each handler
	/// overwrites it.
	/// </summary>
	private string _label = string.Empty;

	private void OnEnable() {
		OpenIABEventManager.billingSupportedEvent += billingSupportedEvent;
		OpenIABEventManager.billingNotSupportedEvent += billingNotSupportedEvent;
		OpenIABEventManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		OpenIABEventManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		OpenIABEventManager.purchaseSucceededEvent += purchaseSucceededEvent;
		OpenIABEventManager.purchaseFailedEvent += purchaseFailedEvent;
		OpenIABEventManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		OpenIABEventManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;

	}
	
	/// <summary>
	/// The same delegates added in OnEnable are removed here, so a disabled instance stops reacting
	/// to the static OpenIABEventManager events.
	/// </summary>
	private void OnDisable() {
		//Remove all event handlers here
		OpenIABEventManager.billingSupportedEvent -= billingSupportedEvent;
		OpenIABEventManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		OpenIABEventManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		OpenIABEventManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		OpenIABEventManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		OpenIABEventManager.purchaseFailedEvent -= purchaseFailedEvent;
		OpenIABEventManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		OpenIABEventManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}
	// Use this for initialization
	void Awake () {
		// The object and its billing state survive scene loads; InAppPurchased reaches it with
		// GameObject.Find("OpenIAB").
		DontDestroyOnLoad(gameObject);
	}
	void Start () {
		//Add the products you want to purchase
		OpenIAB.mapSku(SKU_100_COINS, OpenIAB_Android.STORE_GOOGLE, SKU_100_COINS);
		OpenIAB.mapSku(SKU_150_COINS, OpenIAB_Android.STORE_GOOGLE, SKU_150_COINS);
		OpenIAB.mapSku(SKU_200_COINS, OpenIAB_Android.STORE_GOOGLE, SKU_200_COINS);
		OpenIAB.mapSku(SKU_250_COINS, OpenIAB_Android.STORE_GOOGLE, SKU_250_COINS);
		OpenIAB.mapSku(SKU_PREMIUM_PACK, OpenIAB_Android.STORE_GOOGLE, SKU_PREMIUM_PACK);
		OpenIAB.mapSku(SKU_BUY_PRO , OpenIAB_Android.STORE_GOOGLE, SKU_BUY_PRO);
		
		string publicKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";
		Options options = new Options();
		// With inventory not queried during setup, billingSupportedEvent requests it explicitly.
		options.checkInventory = false;		//Do not check inventory after setup
		options.verifyMode = OptionsVerifyMode.VERIFY_EVERYTHING;
		options.prefferedStoreNames = new[] {OpenIAB_Android.STORE_GOOGLE};
		options.availableStoreNames = new[] {OpenIAB_Android.STORE_GOOGLE};

		options.storeKeys = new Dictionary<string, string> {
			{OpenIAB_Android.STORE_GOOGLE, publicKey},
		};
		options.storeSearchStrategy = SearchStrategy.INSTALLER_THEN_BEST_FIT;
		
		// The setup result arrives later through billingSupportedEvent or
		// billingNotSupportedEvent.
		OpenIAB.init(options);
	}

	public void PurchaseCall(string productType)
	{
		// Calls made before billing is supported, or after billingNotSupportedEvent, are silently
		// ignored.
		if(_isInitialized)
			OpenIAB.purchaseProduct(productType, string.Empty);
	}




	private void billingSupportedEvent() {
		// The query below names only SKU_BUY_PRO, yet queryInventorySucceededEvent also looks up
		// the premium pack and coin SKUs in the result.
		_isInitialized = true;
		UnityEngine.Debug.Log("billingSupportedEvent");
		//After initializing we can ask the inventory of the products we need
		OpenIAB.queryInventory(new string[] {SKU_BUY_PRO});
	}
	
	private void billingNotSupportedEvent(string error) {
		_isInitialized = false;
		UnityEngine.Debug.Log("billingNotSupportedEvent: " + error);
	}
	//Inventory request handlers
	private void queryInventorySucceededEvent(Inventory inventory) {
		UnityEngine.Debug.Log("queryInventorySucceededEvent: " + inventory);
		
		// A null inventory changes nothing, leaving saved flags as they were.
		if (inventory != null) {
			_label = inventory.ToString();
			_inventory = inventory;
			
			Purchase purchased = inventory.GetPurchase(SKU_PREMIUM_PACK);
			// ReferenceEquals tests for a true null without going through any overloaded equality
			// on Purchase.
			bool has2ndEramUnlockedIAP = !ReferenceEquals(purchased, null);
			UnityEngine.Debug.Log("User " + (has2ndEramUnlockedIAP ? "HAS" : "HAS NOT") + " purchased premium pack");
			if (has2ndEramUnlockedIAP) {

				Data.LevelUnlockedInAPP (1);
			}
			else
			{
				// Writing 0 when the pack is absent makes "inApp" follow the store inventory on
				// each successful query.
				Data.LevelUnlockedInAPP (0);
			}

			Purchase purchased3 = inventory.GetPurchase(SKU_BUY_PRO);
			bool hasBuyPro = !ReferenceEquals(purchased3, null);
			UnityEngine.Debug.Log("User " + (hasBuyPro ? "HAS" : "HAS NOT") + " purchased pro");
			// There is no else branch, so a missing pro purchase leaves any saved RemoveAds value
			// untouched.
			if (hasBuyPro) {

				PlayerPrefs.SetInt ("RemoveAds", 1);
				PlayerPrefs.Save ();
			}

			// Leftover coin purchases are consumed here without calling Data.CoinsAddition, so
			// this path grants no coins.
			Purchase purchased4 = inventory.GetPurchase(SKU_100_COINS);		//product which needs to be consume but wasn't consume
			if (!ReferenceEquals(purchased4, null))
				OpenIAB.consumeProduct(inventory.GetPurchase(SKU_100_COINS));

			Purchase purchased5 = inventory.GetPurchase(SKU_150_COINS);		//product which needs to be consume but wasn't consume
			if (!ReferenceEquals(purchased5, null))
				OpenIAB.consumeProduct(inventory.GetPurchase(SKU_150_COINS));

			Purchase purchased6 = inventory.GetPurchase(SKU_200_COINS);		//product which needs to be consume but wasn't consume
			if (!ReferenceEquals(purchased6, null))
				OpenIAB.consumeProduct(inventory.GetPurchase(SKU_200_COINS));

			Purchase purchased7 = inventory.GetPurchase(SKU_250_COINS);		//product which needs to be consume but wasn't consume
			if (!ReferenceEquals(purchased7, null))
				OpenIAB.consumeProduct(inventory.GetPurchase(SKU_250_COINS));
		}
	}
	
	private void queryInventoryFailedEvent(string error) {
		UnityEngine.Debug.Log("queryInventoryFailedEvent: " + error);
		_label = error;
	}
	//Purchase request handlers
	private void purchaseSucceededEvent(Purchase purchase) {
		UnityEngine.Debug.Log("purchaseSucceededEvent: " + purchase);
		_label = "PURCHASED:" + purchase;
		switch (purchase.Sku) {
		//Player purchased ..........
		case SKU_100_COINS:
			Data.CoinsAddition(100);
			// The amount is saved before consuming, so if consumption fails the purchase stays
			// owned and the next inventory query consumes it.
			OpenIAB.consumeProduct(purchase); //Item gets consumed immediately
			break;
		case SKU_150_COINS:
			Data.CoinsAddition(200);
			OpenIAB.consumeProduct(purchase); //Item gets consumed immediately
			break;
		// For example, buying "buy_400_coins_3" saves Purchased 1 and PurchasedAmount 400, then
		// requests consumption.
		case SKU_200_COINS:
			Data.CoinsAddition(400);
			OpenIAB.consumeProduct(purchase); //Item gets consumed immediately
			break;
		case SKU_250_COINS:
			Data.CoinsAddition(800);
			OpenIAB.consumeProduct(purchase); //Item gets consumed immediately
			break;
		// Premium pack and pro stay unconsumed, so later inventory queries still find them and
		// restore their flags.
		case SKU_PREMIUM_PACK:
			Data.LevelUnlockedInAPP(1);
			//Don't consume item in inapp purchase
			break;
		case SKU_BUY_PRO:
			PlayerPrefs.SetInt ("RemoveAds", 1);
			PlayerPrefs.Save ();
			//Don't consume items in inapp purchase
			break;
		default:
			// Unknown SKUs are only logged; nothing is saved or consumed.
			UnityEngine.Debug.LogWarning("Unknown SKU: " + purchase.Sku);
			break;
		}
	}
	
	private void purchaseFailedEvent(int errorCode, string errorMessage) {
		UnityEngine.Debug.Log("purchaseFailedEvent: " + errorMessage);
		_label = "Purchase Failed: " + errorMessage;
	}
	
	//Consume Request handlers
	private void consumePurchaseSucceededEvent(Purchase purchase) {
		UnityEngine.Debug.Log("consumePurchaseSucceededEvent: " + purchase);
		_label = "CONSUMED: " + purchase;
	}
	
	private void consumePurchaseFailedEvent(string error) {
		UnityEngine.Debug.Log("consumePurchaseFailedEvent: " + error);
		_label = "Consume Failed: " + error;
	}
}
