/*
 * Exposes a native ad template's id, its text and image assets looked up by key, its asset names,
 * and click and impression reporting.
 */
namespace GoogleMobileAds.Common
{
    using System.Collections.Generic;

    // The interface for a CustomNativeTemplate client.
    public interface ICustomNativeTemplateClient
    {
        string GetTemplateId();

        byte[] GetImageByteArray(string key);

        List<string> GetAvailableAssetNames();

        string GetText(string key);

        void PerformClick(string assetName);

        void RecordImpression();
    }
}
