#region


#endregion

namespace GoogleMobileAds.Api
{
    // Specifies the position where the banner view will be drawn on the screen.
    public enum AdPosition
    {
        /// <summary>
        /// openChest and popButton both place their banners at Top.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
