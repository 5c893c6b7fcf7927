namespace Alvezo.LicenseService.Business.Core.Models
{
    /// <summary>
    /// A feature installed in the licence server, as the API shows it; a smart licence's feature carries vendor info.
    /// </summary>
    public class FeatureInfo
    {
        public string FeatureName { get; set; }
        public string FeatureVersion { get; set; }
        public int LicType { get; set; }
        public long NumLicenses { get; set; }
        public int TotLicReqd { get; set; }
        public int IsNodeLocked { get; set; }
        public int LockingCrit { get; set; }
        public int IsCommuter { get; set; }
        public string VendorInfo { get; set; }
        public string PlainVendorInfo { get; set; }
        public long BirthTime { get; set; }
        public long DeathTime { get; set; }
    }
}
