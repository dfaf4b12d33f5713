// Stand-in for ABP's AbpPageModel.
using System;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    public IAbpLazyServiceProvider LazyServiceProvider => HttpContext.RequestServices.GetRequiredService<IAbpLazyServiceProvider>();
    /// <summary>
    /// This stub gives AutoMapper's IMapper and never reads ObjectMapperContext, unlike ABP's
    /// IObjectMapper.
    /// </summary>
    protected IMapper ObjectMapper => LazyServiceProvider.LazyGetRequiredService<IMapper>();
    protected Type LocalizationResourceType { get; set; }
    protected Type ObjectMapperContext { get; set; }

    protected NoContentResult NoContent() => new();
}
