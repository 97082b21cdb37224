using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;
using Firebase.Analytics;
using System.Runtime.InteropServices;

public class InappController : MonoBehaviour, IStoreListener
{
	public delegate void BuyIAPSuccess(int type);
	public static event BuyIAPSuccess BuySuccessfully;
	public static IStoreController m_StoreController;
	public static IExtensionProvider m_StoreExtensionProvider;
	public const string gold_60 = "com.mirorex.soulwarriors.gold.60";
	public const string gold_350 = "com.mirorex.soulwarriors.gold.350";
	public const string gold_800 = "com.mirorex.soulwarriors.gold.800";
	public const string gold_1800 = "com.mirorex.soulwarriors.gold.1800";
	public const string set_omega = "com.mirorex.soulwarriors.set.omega";
	public const string set_reaper = "com.mirorex.soulwarriors.set.reaper";
	public const string set_pig = "com.mirorex.soulwarriors.set.pig";
	public const string set_lion = "com.mirorex.soulwarriors.set.lion";
	public const string set_exp = "com.mirorex.soulwarriors.set.exp";
	public const string set_holy = "com.mirorex.soulwarriors.set.holy";
	public const string set_vip = "com.mirorex.soulwarriors.set.vip";
	
	public const string leaderboardID = "YOUR_LEADERBOARD_ID";
	public static bool _isInit = false;
	private static InappController singleton;
	private static bool created = false;

	void Awake()
	{
		// Destroy ourselves, as we have already
		// created a persistent version.
		if (singleton != null)
			Destroy(gameObject);

		// Otherwise, make ourselves a persistent object.
		else
		{
			singleton = this;
			DontDestroyOnLoad(gameObject);
		}
	}

	void Start()
	{
		// If we haven't set up the Unity Purchasing reference
		if (m_StoreController == null)
		{
			// Begin to configure our connection to Purchasing
			Init();
		}
	}

	public void Init()
	{
		//  If we have already connected to Purchasing ...
		if (IsInitialized())
		{
			// ... we are done here.
			return;
		}
		ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

		builder.AddProduct(gold_60, ProductType.Consumable);
		builder.AddProduct(gold_350, ProductType.Consumable);
		builder.AddProduct(gold_800, ProductType.Consumable);
		builder.AddProduct(gold_1800, ProductType.Consumable);
		builder.AddProduct(set_omega, ProductType.Consumable);
		builder.AddProduct(set_reaper, ProductType.Consumable);
		builder.AddProduct(set_pig, ProductType.Consumable);
		builder.AddProduct(set_lion, ProductType.Consumable);
		builder.AddProduct(set_exp, ProductType.Consumable);
		builder.AddProduct(set_holy, ProductType.Consumable);
		builder.AddProduct(set_vip, ProductType.NonConsumable);


		UnityPurchasing.Initialize(this, builder);
	}
	//  IsInitialized
	public static bool IsInitialized()
	{
		// Only say we are initialized if both the Purchasing references are set.
		return m_StoreController != null && m_StoreExtensionProvider != null;
	}

	// When we're initialized, remember the references.
	public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
	{
		m_StoreController = controller;
		m_StoreExtensionProvider = extensions;
	}
	//  When init fails, log the fail in the console.
	public void OnInitializeFailed(InitializationFailureReason error)
	{
		Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
	}
	//  Restore purchases previously made by this customer. Some platforms automatically restore purchases, like Google. Apple currently requires explicit purchase restoration for IAP, conditionally displaying a password prompt.
	public static void RestorePurchases()
	{
		// If Purchasing has not yet been set up ...
		if (!IsInitialized())
		{
			//  ... report the situation and stop restoring. Consider either waiting longer, or retrying initialization.
			Debug.Log("RestorePurchases FAIL. Not initialized.");
			return;
		}

		//  If we are running on an Apple device ... 
		if (Application.platform == RuntimePlatform.IPhonePlayer ||
			Application.platform == RuntimePlatform.OSXPlayer)
		{
			//  ... begin restoring purchases
			Debug.Log("RestorePurchases started ...");

			//  Fetch the Apple store-specific subsystem.
			var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();
			//  Begin the asynchronous process of restoring purchases. Expect a confirmation response in the Action<bool> below, and ProcessPurchase if there are previously purchased products to restore.
			apple.RestoreTransactions((result) =>
			{
				//  The first phase of restoration. If no more responses are received on ProcessPurchase then no purchases are available to be restored.
				var msg = new MobileNativeMessage("Successful", "Your in-app purchases restore completed!");
				Debug.Log("RestorePurchases continuing: " + result + ". If no further messages, no purchases available to restore.");
			});
		}
		//  Otherwise ...
		else
		{
			//  We are not running on an Apple device. No work is necessary to restore purchases.
			Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
		}
	}

	public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
	{
		bool validPurchase = true; // Presume valid for platforms with no R.V.

		// Unity IAP's validation logic is only included on these platforms.
#if UNITY_ANDROID || UNITY_IOS || UNITY_STANDALONE_OSX
		// Prepare the validator with the secrets we prepared in the Editor
		// obfuscation window.
		var validator = new CrossPlatformValidator(GooglePlayTangle.Data(), AppleTangle.Data(), Application.identifier);

		try
		{
			// On Google Play, result has a single product ID.
			// On Apple stores, receipts contain multiple products.
			var result = validator.Validate(e.purchasedProduct.receipt);
			// For informational purposes, we list the receipt(s)
			Debug.Log("Receipt is valid. Contents:");
			foreach (IPurchaseReceipt productReceipt in result)
			{
				Debug.Log(productReceipt.productID);
				Debug.Log(productReceipt.purchaseDate);
				Debug.Log(productReceipt.transactionID);
			}
		}
		catch (IAPSecurityException)
		{
			validPurchase = false;
		}
#endif

		if (validPurchase)
		{
			BuySuccess(e.purchasedProduct.definition.id);
		}
		else
		{
			if (Application.systemLanguage == SystemLanguage.Vietnamese)
			{
				var msg = new MobileNativeMessage("Không thành công!", "Có vẻ bạn đang cố gắng thanh toán bằng một phương thức không hợp lệ!!!");
			}
			else
			{
				var msg = new MobileNativeMessage("Error", "Payment failed!");
			}
		}
		return PurchaseProcessingResult.Complete;
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
	{
		Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
	}

	public static void Buy(string productId)
	{
		// If Purchasing has been initialized ...
		if (IsInitialized())
		{
			// ... look up the Product reference with the general product identifier and the Purchasing 
			// system's products collection.
			Product product = m_StoreController.products.WithID(productId);

			// If the look up found a product for this device's store and that product is ready to be sold ... 
			if (product != null && product.availableToPurchase)
			{
				Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
				// ... buy the product. Expect a response either through ProcessPurchase or OnPurchaseFailed 
				// asynchronously.
				m_StoreController.InitiatePurchase(product);
			}
			// Otherwise ...
			else
			{
				// ... report the product look-up failure situation  
				Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}
		// Otherwise ...
		else
		{
			// ... report the fact Purchasing has not succeeded initializing yet. Consider waiting longer or 
			// retrying initiailization.
			Debug.Log("BuyProductID FAIL. Not initialized.");
		}
	}
	public static void ConsumedProduct(string productId)
	{
		if (IsInitialized())
		{
			Product product = m_StoreController.products.WithID(productId);
			if (product != null && product.availableToPurchase)
			{
				Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
				m_StoreController.InitiatePurchase(product);
			}
			else
			{
				Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
			}
		}
		else
		{
			Debug.Log("BuyProductID FAIL. Not initialized.");
		}
	}

	public static void BuySuccess(string inAppID)
	{
		switch (inAppID)
		{
			case gold_60:
				{
					GameManager.totalDiamon += 60;
					FirebaseAnalytics.LogEvent("Inapp_60Gold", "60 Gold", 1);
					break;
				}
			case gold_350:
				{
					GameManager.totalDiamon += 350;
					FirebaseAnalytics.LogEvent("Inapp_350Gold", "350 Gold", 1);
					break;
				}
			case gold_800:
				{
					GameManager.totalDiamon += 800;
					FirebaseAnalytics.LogEvent("Inapp_800Gold", "800 Gold", 1);
					break;
				}
			case gold_1800:
				{
					GameManager.totalDiamon += 1800;
					FirebaseAnalytics.LogEvent("Inapp_1800Gold", "1800 Gold", 1);
					break;
				}
			case set_omega:
				{
					BuySuccessfully(0);
					FirebaseAnalytics.LogEvent("Inapp_SetOmega", "Set Omega", 1);
					break;
				}
			case set_reaper:
				{					
					BuySuccessfully(1);
					FirebaseAnalytics.LogEvent("In app purchase", "Set Reaper", 1);
					break;
				}
			case set_holy:
				{
					BuySuccessfully(5);
					FirebaseAnalytics.LogEvent("Inapp_SetHoly", "Set Holy", 1);
					break;
				}
			case set_lion:
				{
					BuySuccessfully(3);
					FirebaseAnalytics.LogEvent("Inapp_SetLion", "Set Lion", 1);
					break;
				}
			case set_pig:
				{
					BuySuccessfully(2);
					FirebaseAnalytics.LogEvent("Inapp_SetPig", "Set Pig", 1);
					break;
				}
			case set_exp:
				{
					BuySuccessfully(4);
					FirebaseAnalytics.LogEvent("Inapp_SetExp", "Set Exp", 1);
					break;
				}
			case set_vip:
				{
					BuySuccessfully(6);
					FirebaseAnalytics.LogEvent("Inapp_SetVip", "Set Vip", 1);
					break;
				}
			default:
				break;
		}
	}
}
