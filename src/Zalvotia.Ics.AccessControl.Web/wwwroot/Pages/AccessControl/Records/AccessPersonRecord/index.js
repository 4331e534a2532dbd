accessControl.searchList('#AccessPersonRecordFilterForm', '#AccessPersonRecordTable', '/api/ics/access-control/records/person-record?maxResultCount=100', function (record) {
    return [record.recordTime, record.employeeName, record.departmentName, record.typeName, record.isEdu, record.areaName, record.direction];
});
