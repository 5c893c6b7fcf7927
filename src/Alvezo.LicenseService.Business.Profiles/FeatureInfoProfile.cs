/*
 * Registers an AutoMapper map from the feature-info response's sentinelInfoFeature to FeatureInfo,
 * matching members by name.
 */
using Alvezo.LicenseService.Business.Core.Models;
using AutoMapper;

namespace Alvezo.LicenseService.Business.Profiles
{
    public class FeatureInfoProfile : Profile
    {
        public FeatureInfoProfile()
        {
            CreateMap<Norvevo.FeatureInfoResponseV1_1.sentinelInfoFeature, FeatureInfo>();
        }
    }
}
