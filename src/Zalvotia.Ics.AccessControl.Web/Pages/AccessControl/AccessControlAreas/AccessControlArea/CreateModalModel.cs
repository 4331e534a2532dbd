/*
 * Takes the posted area form, maps it to the create DTO and passes it to the area service's
 * CreateAsync, then answers with an empty 204 reply; the bound ViewModel is the only input.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlArea.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlArea;

/// <summary>
/// Creates an area; there is no GET handler, so the form starts from an empty view model.
/// </summary>
[Authorize]
public class CreateModalModel : AccessControlPageModel
{
    private readonly IAccessControlAreaAppService _service;

    [BindProperty]
    public CreateEditAccessControlAreaViewModel ViewModel { get; set; }

    public CreateModalModel(IAccessControlAreaAppService service)
    {
        _service = service;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        // ObjectMapper is looked up from the request's services on each use, so this mapping only
        // works inside a request.
        var dto = ObjectMapper.Map<CreateEditAccessControlAreaViewModel, CreateUpdateAccessControlAreaDto>(ViewModel);
        await _service.CreateAsync(dto);
        return NoContent();
    }
}
