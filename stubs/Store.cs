// Stand-in for Unity IAP (UnityEngine.Purchasing): products get prices from a fixed table; every purchase fails unpaid unless a test calls StoreStandIn.PayNextPurchase().
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable }

    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }

    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public enum PurchaseProcessingResult { Complete, Pending }

    public interface IPurchasingModule { }

    public interface IExtensionProvider { }

    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product product, PurchaseFailureReason reason);
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new();
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> definitions = new();

        public static ConfigurationBuilder Instance(IPurchasingModule module) => new();

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            definitions.Add(new ProductDefinition(id, type));
            return this;
        }
    }

    public class ProductDefinition
    {
        internal ProductDefinition(string id, ProductType type) { this.id = id; this.type = type; }

        public string id { get; }
        public ProductType type { get; }
    }

    public class ProductMetadata
    {
        internal ProductMetadata(string price) => localizedPriceString = price;

        public string localizedPriceString { get; }
    }

    public class Product
    {
        internal Product(ProductDefinition definition, ProductMetadata metadata) { this.definition = definition; this.metadata = metadata; }

        public ProductDefinition definition { get; }
        public ProductMetadata metadata { get; }
        public bool availableToPurchase => true;
    }

    public class ProductCollection
    {
        internal readonly List<Product> all = new();

        public Product WithID(string id) => all.FirstOrDefault(p => p.definition.id == id);
    }

    public class PurchaseEventArgs
    {
        internal PurchaseEventArgs(Product product) => purchasedProduct = product;

        public Product purchasedProduct { get; }
    }

    public static class UnityPurchasing
    {
        static readonly Dictionary<string, string> prices = new()
        {
            ["diamonds_100"] = "$0.99", ["diamonds_250"] = "$1.99", ["diamonds_600"] = "$4.99", ["diamonds_1400"] = "$9.99",
            ["diamonds_3200"] = "$19.99", ["costume_blue_jacket"] = "$2.99", ["double_atk"] = "$4.99", ["no_ads"] = "$2.99",
            ["christmas_bundle"] = "$9.99", ["lunar_new_year_bundle"] = "$9.99",
        };

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var controller = new StoreController(listener);
            foreach (var d in builder.definitions)
                controller.products.all.Add(new Product(d, new ProductMetadata(prices.GetValueOrDefault(d.id, "$0.99"))));
            // OnInitialized runs at once inside Initialize, whereas Unity IAP reports
            // initialization later and asynchronously; OnInitializeFailed is never called in this
            // stub.
            listener.OnInitialized(controller, new Extensions());
        }

        class Extensions : IExtensionProvider { }

        class StoreController : IStoreController
        {
            readonly IStoreListener listener;

            public StoreController(IStoreListener listener) => this.listener = listener;

            public ProductCollection products { get; } = new();

            public void InitiatePurchase(Product product)
            {
                if (!StoreStandIn.pay)
                {
                    listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                    return;
                }
                // Clearing the flag means one PayNextPurchase call pays for a single purchase
                // only.
                StoreStandIn.pay = false;
                // The returned PurchaseProcessingResult is ignored, so Pending has no effect here.
                listener.ProcessPurchase(new PurchaseEventArgs(product));
            }
        }
    }

    public static class StoreStandIn
    {
        internal static bool pay;

        public static void PayNextPurchase() => pay = true;
    }
}

namespace UnityEngine.Purchasing.Security
{
    internal static class Placeholder { }
}
