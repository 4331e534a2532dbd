/*
 * Pages raw access records newest first, then labels each row with its area name. Filters cover
 * time, employee name, credential number, terminal, area, department or type, and member type.
 * Records hold only a terminal code and an employee name, so the area and employee filters are
 * first turned into lists of codes or names.
 */
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.ObjectMapping;
using Zalvotia.Ics.AccessControl.Enum;
using Zalvotia.Ics.AccessControl.Records.Dtos;
using Zalvotia.Ics.OrganizationUnit.Employees;

namespace Zalvotia.Ics.AccessControl.Records;

public class AccessRecordAppService(AccessControlDbContext dbContext, IObjectMapper objectMapper, IEmployeeAppService employeeAppService)
    : AccessControlAppService<AccessRecord, AccessRecordDto, CreateUpdateAccessRecordDto>(dbContext, objectMapper), IAccessRecordAppService
{
    public async Task<PagedResultDto<AccessRecordDto>> GetListAsync(AccessRecordGetListInput input)
    {
        // A record's terminal is the gate terminal whose Code is its ClientNo; the terminal gives its area.
        var clients = await DbContext.AccessControlClients.ToListAsync();
        var query = DbContext.AccessRecords.AsQueryable();
        if (input.FilterStartTime != null)
        {
            query = query.Where(x => x.ClientTime >= input.FilterStartTime);
        }
        if (input.FilterEndTime != null)
        {
            // Both time bounds are inclusive.
            query = query.Where(x => x.ClientTime <= input.FilterEndTime);
        }
        if (!string.IsNullOrEmpty(input.EmployeeName))
        {
            // The name and credential number filters match substrings; the terminal filter below
            // needs an exact ClientNo.
            query = query.Where(x => x.EmployeeName.Contains(input.EmployeeName));
        }
        if (!string.IsNullOrEmpty(input.BrushNo))
        {
            query = query.Where(x => x.BrushNo.Contains(input.BrushNo));
        }
        if (!string.IsNullOrEmpty(input.FilterClientId))
        {
            query = query.Where(x => x.ClientNo == input.FilterClientId);
        }
        if (input.FilterAreaId != null)
        {
            // An area with no terminals yields an empty code list, so no record matches.
            var codes = clients.Where(c => c.AreaId == input.FilterAreaId).Select(c => c.Code).ToList();
            query = query.Where(x => codes.Contains(x.ClientNo));
        }
        if (input.FilterDepartmentId != null || input.FilterEmployeeTypeId != null)
        {
            // The record holds the employee's name only, so the department and type go through it.
            var names = (await employeeAppService.GetListAsync(input.FilterDepartmentId, input.FilterEmployeeTypeId, null)).Items.Select(e => e.Name).ToList();
            // Because matching goes by name, records of another employee with the same name also
            // pass. Filters that match no employee leave no records.
            query = query.Where(x => names.Contains(x.EmployeeName));
        }
        if (input.MemberType != null)
        {
            // Vehicle keeps only Plate records; any other member type keeps every record that is
            // not Plate.
            var vehicle = input.MemberType == AccessControlMemberType.Vehicle;
            query = query.Where(x => (x.BrushType == (int)AccessControlBrushTypeEnum.Plate) == vehicle);
        }
        var items = MapList(await query.OrderByDescending(x => x.ClientTime).Skip(input.SkipCount).Take(input.MaxResultCount).ToListAsync());
        var areas = await DbContext.AccessControlAreas.ToDictionaryAsync(a => a.Id, a => a.Name);
        foreach (var item in items)
        {
            // A record gets a null AreaName when its ClientNo matches no terminal or its
            // terminal's area is no longer in the table.
            item.AreaName = clients.FirstOrDefault(c => c.Code == item.ClientNo) is { } client ? areas.GetValueOrDefault(client.AreaId) : null;
        }
        return new PagedResultDto<AccessRecordDto>(await query.CountAsync(), items);
    }
}
