namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Processor for default in-app purchases.
    /// </summary>
    public interface IDefaultInAppPurchaseProcessor
    {
        // Called when an InApp Purchase was completed.
        void ProcessCompletedInAppPurchase(IInAppPurchaseResult result);

        // Checks whether the purchase is valid.
        bool IsValidPurchase(string sku);

        // The public key used to verify in-app purchases on Android.
        string AndroidPublicKey { get; }
    }

    /// <summary>
    /// Processor for custom in-app purchases.
    /// </summary>
    public interface ICustomInAppPurchaseProcessor
    {
        // Called when Custom InApp Purchase is received.
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
