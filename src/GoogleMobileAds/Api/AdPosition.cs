namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The banner ad positions supported.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Declaration order fixes each position's integer value, so inserting members shifts them.
        /// </summary>
        Top,
        Bottom,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }
}
