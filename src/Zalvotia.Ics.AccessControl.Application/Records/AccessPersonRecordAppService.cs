/*
 * Pages person pass records, filtered by date range, area, and employee department or type. It
 * fills each row of the page with employee details and the area name. The employee list from the
 * OrganizationUnit module serves both as the department and type filter and as the source of those
 * details.
 */
using System.Globalization;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.AccessControl.Records.Dtos;
using Zalvotia.Ics.OrganizationUnit.Employees;

namespace Zalvotia.Ics.AccessControl.Records;

public class AccessPersonRecordAppService(AccessControlDbContext dbContext, IObjectMapper objectMapper, IEmployeeAppService employeeAppService)
    : IAccessPersonRecordAppService, ITransientDependency
{
    public async Task<PagedResultDto<AccessPersonRecordDto>> GetListAsync(AccessPersonRecordGetListInput input)
    {
        var query = dbContext.AccessPersonRecords.AsQueryable();
        if (!string.IsNullOrWhiteSpace(input.FilterDateRange))
        {
            // "yyyy-MM-dd - yyyy-MM-dd", both days whole.
            var days = input.FilterDateRange.Split(" - ").Select(day => DateTime.ParseExact(day.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture)).ToList();
            // Take a second day D: end is midnight after D, so a record at 23:59 on D counts and
            // one at 00:00 the next day does not. Text without " - " gives only one day, and
            // days[1] then throws.
            var end = days[1].AddDays(1);
            query = query.Where(x => x.RecordTime >= days[0] && x.RecordTime < end);
        }
        // A null or empty Guid means no area filter.
        if (input.FilterAreaId != null && input.FilterAreaId != Guid.Empty)
        {
            query = query.Where(x => x.AreaId == input.FilterAreaId);
        }
        // The list is fetched even without filters, since the rows take their employee details
        // from it.
        var employees = (await employeeAppService.GetListAsync(input.FilterDepartmentId, input.FilterEmployeeTypeId, null)).Items;
        // Only a set, non-empty department or type id restricts records to the ids of the listed
        // employees.
        if (input.FilterDepartmentId is { } departmentId && departmentId != Guid.Empty || input.FilterEmployeeTypeId is { } typeId && typeId != Guid.Empty)
        {
            var ids = employees.Select(e => e.Id).ToList();
            query = query.Where(x => ids.Contains(x.EmployeeId));
        }
        var records = await query.OrderByDescending(x => x.RecordTime).Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync();
        var areas = await dbContext.AccessControlAreas.ToDictionaryAsync(a => a.Id, a => a.Name);
        var items = records.Select(record =>
        {
            var item = objectMapper.Map<AccessPersonRecord, AccessPersonRecordDto>(record);
            var employee = employees.FirstOrDefault(e => e.Id == record.EmployeeId);
            item.EmployeeName = employee?.Name;
            item.DepartmentName = employee?.DepartmentName;
            item.TypeName = employee?.TypeName;
            item.IsEdu = employee?.IsEdu ?? false;
            item.AreaName = areas.GetValueOrDefault(record.AreaId);
            return item;
        }).ToList();
        // TotalCount comes from the filtered query before paging.
        return new PagedResultDto<AccessPersonRecordDto>(await query.CountAsync(), items);
    }
}
