/*
 * Declares the outcomes an in-app purchase can end with. It also declares the contract through
 * which the app reports, with RecordResolution, how a custom purchase of a given ProductId ended.
 */
namespace GoogleMobileAds.Api
{
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// Failure is the zero value, so a resolution that was never set reads as Failure.
        /// </summary>
        Failure,                /*< Indicates that the purchase has failed. */
        Success,                /*< Indicates that a product has been successfully acquired. */
        Cancelled,              /*< Indicates that the user has cancelled an in-app purchase. */
        InvalidProduct          /*< Indicates that an invalid product has resulted in a failed purchase. */
    }

    /// <summary>
    /// A custom in-app purchase whose resolution is reported by the app.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        // The ProductId of the product being purchased.
        string ProductId { get; }

        // Reports how the purchase was resolved.
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
