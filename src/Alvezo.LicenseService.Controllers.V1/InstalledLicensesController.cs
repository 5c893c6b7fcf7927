/*
 * Exposes the installed-license repository over HTTP for listing, reading and deleting entries,
 * and passes the request's cancellation token into each call. The actions are expression-bodied
 * pass-throughs with no checks of their own. They are virtual, so a subclass can override single
 * routes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Alvezo.Base;
using Alvezo.Base.Models;
using Alvezo.LicenseService.Data.Entities;
using Alvezo.LicenseService.Data.Repositories;
using Alvezo.LicenseService.ErrorHandling.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Swashbuckle.AspNetCore.Annotations;

namespace Alvezo.LicenseService.Controllers.V1
{
    [Route("licensing-service/api/{version:apiVersion}/[controller]")]
    [ApiController]
    [ApiVersion("1.0")]
    [SwaggerTag("Uninstall and view installed licenses only.")]
    public class InstalledLicensesController : Controller
    {
        private readonly ILicenseRepository _repository;

        public InstalledLicensesController(ILicenseRepository repository)
        {
            _repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        /// <summary>
        /// Without an id, the delete removes every installed license in the repository.
        /// </summary>
        [HttpDelete()]
        public virtual Task Delete(CancellationToken cancellationToken)
            => _repository.RemoveAllAsync(cancellationToken);

        [HttpDelete("{id}")]
        public virtual Task Delete(Guid id, CancellationToken cancellationToken)
            => _repository.RemoveAsync(id, cancellationToken);

        [HttpGet("{id}")]
        public virtual Task<InstalledLicense> Get(Guid id, CancellationToken cancellationToken)
            => _repository.GetAsync(id, cancellationToken);

        /// <summary>
        /// The PageModel is converted to the repository's Page, with size first and index second.
        /// </summary>
        [HttpGet]
        public virtual Task<PageResult<InstalledLicense>> Get([FromQuery] PageModel page, CancellationToken cancellationToken)
            => _repository.ListAsync(new Page(page.PageSize, page.PageIndex), cancellationToken);
    }
}
