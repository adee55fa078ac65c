namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Native ad formats supported.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// Custom Unity ad format.
        /// </summary>
        CustomTemplate
    }
}
