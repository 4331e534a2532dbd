/*
 * Page model of the area edit modal. The GET loads the area named by Id and maps it into the
 * form's view model. The POST maps the posted view model to an update DTO and saves it under the
 * same Id. It answers 204 so the dialog closes.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.AccessControlAreas;
using Zalvotia.Ics.AccessControl.AccessControlAreas.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlArea.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlAreas.AccessControlArea;

[Authorize]
public class EditModalModel : AccessControlPageModel
{
    /// <summary>
    /// Bound from the query string on GET, then posted back as a hidden form field so the POST
    /// updates the same area.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    private readonly IAccessControlAreaAppService _service;
    [BindProperty]
    public CreateEditAccessControlAreaViewModel ViewModel { get; set; }

    public EditModalModel(IAccessControlAreaAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<AccessControlAreaDto, CreateEditAccessControlAreaViewModel>(dto);
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditAccessControlAreaViewModel, CreateUpdateAccessControlAreaDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
