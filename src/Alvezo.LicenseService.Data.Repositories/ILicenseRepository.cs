/*
 * A simple repository of installed licences keyed by Guid; it adds no members.
 */
using Alvezo.LicenseService.Data.Entities;

namespace Alvezo.LicenseService.Data.Repositories;

public interface ILicenseRepository : ISimpleRepository<InstalledLicense, Guid>
{
}
