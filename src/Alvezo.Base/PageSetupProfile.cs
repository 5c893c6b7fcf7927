/*
 * Maps PageModel to Page by constructing each Page from the model's page size and page index.
 */
using AutoMapper;
using Alvezo.Base.Models;

namespace Alvezo.Base
{
    public class PageSetupProfile : Profile
    {
        public PageSetupProfile()
        {
            CreateMap<PageModel, Page>().ConstructUsing(pageModel => new Page(pageModel.PageSize, pageModel.PageIndex));
        }
    }
}
