namespace GoogleMobileAds.Common
{
    using GoogleMobileAds.Api;
    using System.Collections.Generic;

    /// <summary>
    /// Defines an interface for custom native template client.
    /// </summary>
    internal interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Gets the template ID. For example, the template ID for the Doubleclick's native advertising
        /// vast tag is 10063170.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Gets the image resource in raw bytes.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets the list of available asset names.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Gets the string resource under the given key.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Performs the click action on the custom native template.
        /// </summary>
        void PerformClick(string assetName);

        /// <summary>
        /// Records the impression for the custom native ad.
        /// </summary>
        void RecordImpression();
    }
}
