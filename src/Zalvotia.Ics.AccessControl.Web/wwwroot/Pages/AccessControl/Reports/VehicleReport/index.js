accessControl.searchList('#VehicleReportFilterForm', '#VehicleReportTable', '/api/ics/access-control/records/access-record?memberType=Vehicle&maxResultCount=100', function (record) {
    return [record.clientTime, record.brushNo, record.areaName, record.clientName, record.clientDirection];
});
