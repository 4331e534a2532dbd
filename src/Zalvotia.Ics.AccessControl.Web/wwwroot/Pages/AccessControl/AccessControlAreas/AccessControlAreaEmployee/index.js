(function () {
    var areaId = document.getElementById('AccessControlAreaEmployeeTable').dataset.areaId;
    function load() {
        var url = '/api/ics/access-control/areas/area-employee?areaId=' + areaId + '&' + accessControl.formQuery('#EmployeeFilterForm');
        accessControl.fillTable('#AccessControlAreaEmployeeTable', url, function (item) {
            return [item.employeeCode, item.employeeName, item.departmentName, item.typeName];
        });
    }
    accessControl.onFilter('#EmployeeFilterForm', load);
    load();
})();
