namespace GoogleMobileAds.iOS
{
    /// <summary>
    /// An object to specify which native ad types an ad loader supports.
    /// </summary>
    public struct NativeAdTypes
    {
        /// <summary>
        /// Native custom template ad types supported.
        /// </summary>
        public bool CustomTemplateAd;

        /// <summary>
        /// Depcreated.
        /// </summary>
        public bool AppInstallAd;

        /// <summary>
        /// Deprecated.
        /// </summary>
        public bool ContentAd;
    }
}
