/*
 * Page model of the face-terminal edit modal. The GET calls InitAsync with this terminal's Id,
 * loads the terminal and maps it into the view model. The POST maps the view model back and
 * updates the same Id, answering 204.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlFaceClient.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlFaceClient;

[Authorize]
public class EditModalModel : AccessControlFaceClientPageModel
{
    /// <summary>
    /// Read from the query string on GET and posted back as a hidden field, so the update targets
    /// the same terminal.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    private readonly IAccessControlFaceClientAppService _service;

    public EditModalModel(IAccessControlFaceClientAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        // Passes the terminal's own Id here, where the create modal passes null.
        await InitAsync(Id);
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<AccessControlFaceClientDto, CreateEditAccessControlFaceClientViewModel>(dto);
        // Assigned after the mapping, so the base model's AreaName overrides the mapped value.
        ViewModel.AreaName = AreaName;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditAccessControlFaceClientViewModel, CreateUpdateAccessControlFaceClientDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
