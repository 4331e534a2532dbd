/*
 * Page model of the face-terminal create modal. The GET calls InitAsync with no terminal id, then
 * starts an empty view model preset with the base model's AreaId and AreaName. The POST maps the
 * view model to a create DTO and saves it, answering 204.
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
public class CreateModalModel : AccessControlFaceClientPageModel
{
    private readonly IAccessControlFaceClientAppService _service;

    public CreateModalModel(IAccessControlFaceClientAppService service)
    {
        _service = service;
    }

    public virtual async Task OnGetAsync()
    {
        // Passes null because no face terminal exists yet; the edit modal passes its Id here
        // instead.
        await InitAsync(null);
        ViewModel = new CreateEditAccessControlFaceClientViewModel();
        ViewModel.AreaId = AreaId;
        ViewModel.AreaName = AreaName;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditAccessControlFaceClientViewModel, CreateUpdateAccessControlFaceClientDto>(ViewModel);
        await _service.CreateAsync(dto);
        return NoContent();
    }
}
