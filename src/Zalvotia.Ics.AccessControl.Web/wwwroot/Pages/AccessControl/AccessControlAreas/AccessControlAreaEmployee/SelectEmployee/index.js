accessControl.searchList('#EmployeeFilterForm', '#EmployeeTable', '/api/ics/organization-unit/employees/employee', function (employee) {
    var check = Object.assign(document.createElement('input'), { type: 'checkbox', name: 'employeeIds', value: employee.id });
    return [check, employee.code, employee.name, employee.departmentName, employee.typeName];
});
document.getElementById('SelectEmployeeForm').addEventListener('submit', async function (e) {
    e.preventDefault();
    var response = await fetch(location.href, { method: 'POST', body: new FormData(e.target) });
    if (!response.ok) return alert(response.status + ' ' + await response.text());
    location.href = '/AccessControl/AccessControlAreas/AccessControlAreaEmployee?AreaId=' + e.target.AreaId.value;
});
