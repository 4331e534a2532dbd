/*
 * Backs the edit-access-record modal. The GET handler loads the record for Id and maps it into the
 * form's view model. The POST handler maps the submitted view model back to a create/update DTO
 * and updates the record with that same Id.
 */
using Zalvotia.Ics.AccessControl.Records;
using Zalvotia.Ics.AccessControl.Records.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessRecord.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Threading.Tasks;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessRecord
{
    public class EditModalModel : AccessControlPageModel
    {
        /// <summary>
        /// SupportsGet binds Id from the GET request. HiddenInput renders it as a hidden field, so
        /// the POST sends it back.
        /// </summary>
        [HiddenInput]
        [BindProperty(SupportsGet = true)]
        public Guid Id { get; set; }

        [BindProperty]
        public CreateEditAccessRecordViewModel ViewModel { get; set; }

        private readonly IAccessRecordAppService _service;

        public EditModalModel(IAccessRecordAppService service)
        {
            _service = service;
        }

        public virtual async Task OnGetAsync()
        {
            var accessRecordDto = await _service.GetAsync(Id);
            ViewModel = ObjectMapper.Map<AccessRecordDto, CreateEditAccessRecordViewModel>(accessRecordDto);
             
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            var accessRecordDto = ObjectMapper.Map<CreateEditAccessRecordViewModel, CreateUpdateAccessRecordDto>(ViewModel);
             
            await _service.UpdateAsync(Id,accessRecordDto);

           return NoContent();
        }

    }
}
