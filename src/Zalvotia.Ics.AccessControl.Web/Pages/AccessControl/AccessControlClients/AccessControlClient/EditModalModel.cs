/*
 * Page model of the gate-terminal edit modal. The GET runs the base GET, loads the terminal by Id
 * and maps it into the view model. The POST maps the view model back and updates the same Id,
 * answering 204.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.AccessControlClients;
using Zalvotia.Ics.AccessControl.AccessControlClients.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.AccessControlClients.AccessControlClient;

[Authorize]
public class EditModalModel : AccessControlClientPageModel
{
    /// <summary>
    /// Read from the query string on GET and sent back as a hidden field, so the POST targets the
    /// same terminal.
    /// </summary>
    [HiddenInput]
    [BindProperty(SupportsGet = true)]
    public Guid Id { get; set; }

    private readonly IAccessControlClientAppService _service;

    public EditModalModel(IAccessControlClientAppService service)
    {
        _service = service;
    }

    public override async Task OnGetAsync()
    {
        await base.OnGetAsync();
        var dto = await _service.GetAsync(Id);
        ViewModel = ObjectMapper.Map<AccessControlClientDto, CreateEditAccessControlClientViewModel>(dto);
        // Set after the mapping, so the base model's AreaName replaces whatever value the mapping
        // produced.
        ViewModel.AreaName = AreaName;
    }

    public virtual async Task<IActionResult> OnPostAsync()
    {
        var dto = ObjectMapper.Map<CreateEditAccessControlClientViewModel, CreateUpdateAccessControlClientDto>(ViewModel);
        await _service.UpdateAsync(Id, dto);
        return NoContent();
    }
}
