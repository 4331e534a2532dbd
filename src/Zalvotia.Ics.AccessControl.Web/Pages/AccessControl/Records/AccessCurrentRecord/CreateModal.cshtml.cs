/*
 * Handles the posted create form for an access current record: the bound view model is mapped to a
 * create/update DTO and passed to the app service's CreateAsync.
 */
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.Records;
using Zalvotia.Ics.AccessControl.Records.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessCurrentRecord.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessCurrentRecord
{
    [Authorize]
    public class CreateModalModel : AccessControlPageModel
    {
        private readonly IAccessCurrentRecordAppService _service;

        /// <summary>
        /// Without SupportsGet, this is filled from the request only on POST.
        /// </summary>
        [BindProperty]
        public CreateEditAccessCurrentRecordViewModel ViewModel { get; set; }

        public CreateModalModel(IAccessCurrentRecordAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditAccessCurrentRecordViewModel, CreateUpdateAccessCurrentRecordDto>(ViewModel);
            await _service.CreateAsync(dto);

            // Replies with 204 and an empty body, so the caller gets nothing back about the new
            // record.
            return NoContent();
        }
    }
}
