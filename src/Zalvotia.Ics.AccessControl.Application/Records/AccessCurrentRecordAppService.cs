/*
 * Current record service with no members of its own; get, create and update come unchanged from
 * the shared base.
 */
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.AccessControl.Records.Dtos;

namespace Zalvotia.Ics.AccessControl.Records;

public class AccessCurrentRecordAppService(AccessControlDbContext dbContext, IObjectMapper objectMapper)
    : AccessControlAppService<AccessCurrentRecord, AccessCurrentRecordDto, CreateUpdateAccessCurrentRecordDto>(dbContext, objectMapper), IAccessCurrentRecordAppService
{
}
