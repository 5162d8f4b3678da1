namespace GoogleMobileAds.Api
{
    // Specifies the position where the banner view will be drawn on the screen.
    public enum AdPosition
    {
        /// <summary>
        /// openChest, popButton and brinde all place their banners at Top.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
