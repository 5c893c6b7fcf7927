namespace Alvezo.LicenseService.Business.Models
{
    /// <summary>
    /// A licence of a feature installed in the licence server, as the API shows it.
    /// </summary>
    public class NorvevoLicenseInfo
    {
        /// <summary>
        /// Filled by mapping in NorvevoConnectorService.GetLicenses, one object per licence of each
        /// feature.
        /// </summary>
        public string FeatureName { get; set; }
        public string FeatureVersion { get; set; }
        public string LicenseHash { get; set; }
        public string LicenseStorage { get; set; }
        public int LicenseState { get; set; }
        public int LicType { get; set; }
        public long NumLicenses { get; set; }
        public int LockingCrit { get; set; }
        public int IsCommuter { get; set; }
        public string VendorInfo { get; set; }
        public long BirthTime { get; set; }
        public long DeathTime { get; set; }
    }
}
