namespace GoogleMobileAds.Api
{
    // Defines an IAP product the user can purchase via a publisher app.  When
    // the publisher records the resolution, the product type is recorded
    // on the tracking pixel logged when the user clicks the ad.
    public interface ICustomInAppPurchase
    {
        // Gets the product ID to use for this ICustomInAppPurchase object when the user
        // attempt to purchase it.
        string ProductId { get; }

        // Records the resolution of the user's purchase attempt.
        void RecordResolution(PurchaseResolutionType resolution);
    }
}
