namespace Alvezo.LicenseService.Business.Models
{
    /// <summary>
    /// The feature, version and units that a session holds.
    /// </summary>
    public class ConsumedFeature
    {
        /// <summary>
        /// No checks here: names may be null and units are kept as given, even zero or negative.
        /// </summary>
        public ConsumedFeature(string featureName, string featureVersion, int units)
        {
            FeatureName = featureName;
            FeatureVersion = featureVersion;
            Units = units;
        }

        public string FeatureName { get; }

        public string FeatureVersion { get; }

        public int Units { get; }
    }
}
