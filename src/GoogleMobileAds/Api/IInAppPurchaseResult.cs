using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Result of a completed in-app purchase.
    /// </summary>
    public interface IInAppPurchaseResult
    {
        // The ProductId of the product which was purchased.
        string ProductId { get; }

        // Finish the purchase and let the app finalize the transaction and let the user make
        // another purchase.
        void FinishPurchase();
    }
}
