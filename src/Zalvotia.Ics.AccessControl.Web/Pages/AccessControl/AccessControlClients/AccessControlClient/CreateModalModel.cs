/*
 * Page model of the gate-terminal create modal. The GET runs the base page model's GET, then
 * starts an empty view model preset with the base model's AreaId and AreaName. The POST maps that
 * view model to a create DTO and saves it, answering 204.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient;

[Authorize]
public class CreateModalModel : AccessControlClientPageModel
{
    private readonly IAccessControlClientAppService _service;

    public CreateModalModel(IAccessControlClientAppService service)
    {
        _service = service;
    }

    public override async Task OnGetAsync()
    {
        // Awaited before AreaId and AreaName are read below, so they are read after the base GET
        // has run.
        await base.OnGetAsync();
        ViewModel = new CreateEditAccessControlClientViewModel();
        ViewModel.AreaId = AreaId;
        ViewModel.AreaName = AreaName;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditAccessControlClientViewModel, CreateUpdateAccessControlClientDto>(ViewModel);
        await _service.CreateAsync(dto);
        return NoContent();
    }
}
