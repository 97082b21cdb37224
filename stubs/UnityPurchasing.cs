// Stand-in for Unity IAP (UnityEngine.Purchasing), a billing service that is not here. It answers
// unpaid: a purchase fails as declined, unless a test's own call sets UnityPurchasing.storePays.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
	public interface IStoreListener
	{
		void OnInitialized(IStoreController controller, IExtensionProvider extensions);
		void OnInitializeFailed(InitializationFailureReason error);
		PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
		void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason);
	}

	public interface IStoreController
	{
		ProductCollection products { get; }
		void InitiatePurchase(Product product);
	}

	public interface IExtensionProvider
	{
		T GetExtension<T>();
	}

	public interface IAppleExtensions
	{
		void RestoreTransactions(Action<bool> callback);
	}

	public enum ProductType
	{
		Consumable,
		NonConsumable
	}

	public enum InitializationFailureReason
	{
	}

	public enum PurchaseFailureReason
	{
		PaymentDeclined
	}

	public enum PurchaseProcessingResult
	{
		Complete
	}

	public class StandardPurchasingModule
	{
		public static StandardPurchasingModule Instance()
		{
			return new StandardPurchasingModule();
		}
	}

	public class ConfigurationBuilder
	{
		internal readonly List<Product> products = new List<Product>();

		public static ConfigurationBuilder Instance(StandardPurchasingModule module)
		{
			return new ConfigurationBuilder();
		}

		public void AddProduct(string id, ProductType type)
		{
			products.Add(new Product(new ProductDefinition(id, type)));
		}
	}

	public class ProductDefinition
	{
		public string id { get; }
		public string storeSpecificId { get; }
		internal ProductType type { get; }

		internal ProductDefinition(string id, ProductType type)
		{
			this.id = id;
			storeSpecificId = id;
			this.type = type;
		}
	}

	public class Product
	{
		public ProductDefinition definition { get; }
		/// <summary>
		/// Always true in this stub.
		/// </summary>
		public bool availableToPurchase { get; } = true;

		internal Product(ProductDefinition definition)
		{
			this.definition = definition;
		}
	}

	public class ProductCollection
	{
		readonly List<Product> all;

		internal ProductCollection(List<Product> all)
		{
			this.all = all;
		}

		public Product WithID(string id)
		{
			return all.Find(product => product.definition.id == id);
		}
	}

	public class PurchaseEventArgs
	{
		public Product purchasedProduct { get; }

		internal PurchaseEventArgs(Product purchasedProduct)
		{
			this.purchasedProduct = purchasedProduct;
		}
	}

	public static class UnityPurchasing
	{
		// False: every purchase is declined. Only a test's own call sets it.
		public static bool storePays = false;

		public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
		{
			Store store = new Store(listener, new ProductCollection(builder.products));
			// OnInitialized is called before Initialize returns; Unity IAP reports it later,
			// asynchronously.
			listener.OnInitialized(store, store);
		}
	}

	// The store that Initialize hands the listener: it sells the builder's products and, on Apple
	// devices, restores the non-consumables that were paid for.
	class Store : IStoreController, IExtensionProvider, IAppleExtensions
	{
		readonly IStoreListener listener;
		readonly List<Product> owned = new List<Product>();

		public ProductCollection products { get; }

		public Store(IStoreListener listener, ProductCollection products)
		{
			this.listener = listener;
			this.products = products;
		}

		public void InitiatePurchase(Product product)
		{
			if (!UnityPurchasing.storePays)
			{
				listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
				return;
			}
			if (product.definition.type == ProductType.NonConsumable && !owned.Contains(product))
				owned.Add(product);
			// The returned result is ignored here, while Unity IAP uses it to finish or keep the
			// transaction.
			listener.ProcessPurchase(new PurchaseEventArgs(product));
		}

		public T GetExtension<T>()
		{
			return (T)(object)this;
		}

		public void RestoreTransactions(Action<bool> callback)
		{
			foreach (Product product in owned)
				listener.ProcessPurchase(new PurchaseEventArgs(product));
			callback(true);
		}
	}
}

// Imported by src/ for the receipt check, which this build does not compile: one empty type so that
// the namespace exists.
namespace UnityEngine.Purchasing.Security
{
	class IAPSecurityException
	{
	}
}
