/*
 * Backs the edit form for one access current record chosen by Id. GET fetches the record through
 * the app service and maps it into the view model the form shows; POST maps the submitted view
 * model to a create/update DTO and passes it with Id to UpdateAsync.
 */
using System;
using System.Threading.Tasks;
using Zalvotia.Ics.AccessControl.Records;
using Zalvotia.Ics.AccessControl.Records.Dtos;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessCurrentRecord.ViewModels;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessCurrentRecord
{
    [Authorize]
    public class EditModalModel : AccessControlPageModel
    {
        /// <summary>
        /// SupportsGet lets OnGetAsync read Id from the request, and the hidden input posts it back
        /// for OnPostAsync.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditAccessCurrentRecordViewModel ViewModel { get; set; }

        private readonly IAccessCurrentRecordAppService _service;

        public EditModalModel(IAccessCurrentRecordAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var accessCurrentRecord = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<AccessCurrentRecordDto, CreateEditAccessCurrentRecordViewModel>(accessCurrentRecord);
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var dto = ObjectMapper.Map<CreateEditAccessCurrentRecordViewModel, CreateUpdateAccessCurrentRecordDto>(ViewModel);
            await _service.UpdateAsync(Id, dto);

            return NoContent();
        }
    }
}
