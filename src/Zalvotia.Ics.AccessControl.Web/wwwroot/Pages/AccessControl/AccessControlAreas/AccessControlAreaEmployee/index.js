var areaId = document.getElementById('AccessControlAreaEmployeeTable').dataset.areaId;
accessControl.searchList('#EmployeeFilterForm', '#AccessControlAreaEmployeeTable', '/api/ics/access-control/areas/area-employee?areaId=' + areaId, function (item) {
    return [item.employeeCode, item.employeeName, item.departmentName, item.typeName];
});
