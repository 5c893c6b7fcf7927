/*
 * Registers an AutoMapper map from the licence-info response's sentinelInfoFeature to
 * NorvevoLicenseInfo, matching members by name.
 */
using Alvezo.LicenseService.Business.Models;
using AutoMapper;

namespace Alvezo.LicenseService.Business.Profiles
{
    public class LicenseInfoProfile : Profile
    {
        public LicenseInfoProfile()
        {
            CreateMap<Norvevo.LicenseInfoResponseV1_1.sentinelInfoFeature, NorvevoLicenseInfo>();
        }
    }
}
