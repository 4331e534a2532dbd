(function () {
    var form = document.getElementById('SelectEmployeeForm');
    function load() {
        accessControl.fillTable('#EmployeeTable', '/api/ics/organization-unit/employees/employee?' + accessControl.formQuery('#EmployeeFilterForm'), function (employee) {
            var check = Object.assign(document.createElement('input'), { type: 'checkbox', name: 'employeeIds', value: employee.id });
            return [check, employee.code, employee.name, employee.departmentName, employee.typeName];
        });
    }
    accessControl.onFilter('#EmployeeFilterForm', load);
    form.addEventListener('submit', async function (e) {
        e.preventDefault();
        var response = await fetch(location.href, { method: 'POST', body: new FormData(form) });
        if (!response.ok) return alert(response.status + ' ' + await response.text());
        location.href = '/AccessControl/AccessControlAreas/AccessControlAreaEmployee?AreaId=' + form.AreaId.value;
    });
    load();
})();
