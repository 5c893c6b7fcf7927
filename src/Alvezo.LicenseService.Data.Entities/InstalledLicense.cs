using System;
using System.Text.Json.Serialization;
using Alvezo.Base;
using Alvezo.Base.Models;

namespace Alvezo.LicenseService.Data.Entities
{
    /// <summary>
    /// A installed license represented as value
    /// </summary>
    public class InstalledLicense : IMutableEntity<Guid>
    {
        public Guid ID { get; set; }
        /// <summary>
        /// The whole license is kept as one string, not split into fields.
        /// </summary>
        public string Value { get; set; }
    }
}
