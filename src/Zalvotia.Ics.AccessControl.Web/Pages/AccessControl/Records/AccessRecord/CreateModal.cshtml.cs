/*
 * Handles the POST from the create-access-record modal: the bound view model is mapped to a
 * create/update DTO and passed to the access record service.
 */
using Zalvotia.Ics.AccessControl.Records;
using Zalvotia.Ics.AccessControl.Records.Dtos;
using Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessRecord.ViewModels;
using Microsoft.AspNetCore.Mvc;
using System.Threading.Tasks;

namespace Zalvotia.Ics.AccessControl.Web.Pages.AccessControl.Records.AccessRecord
{
    public class CreateModalModel : AccessControlPageModel
    {
        [BindProperty]
        public CreateEditAccessRecordViewModel ViewModel { get; set; }

        private readonly IAccessRecordAppService _service;

        public CreateModalModel(IAccessRecordAppService service)
        {
            _service = service;
        }

        public virtual async Task<IActionResult> OnPostAsync()
        {
            // This relies on ObjectMapper having a mapping from this view model to the DTO.
            var accessRecordDto = ObjectMapper.Map<CreateEditAccessRecordViewModel, CreateUpdateAccessRecordDto>(ViewModel);
 
            await _service.CreateAsync(accessRecordDto);

           // On success the response is a 204 with an empty body.
           return NoContent();
        }
    }
}
