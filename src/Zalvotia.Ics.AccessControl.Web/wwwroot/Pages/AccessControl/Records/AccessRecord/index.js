(function () {
    var createModal = new abp.ModalManager('/AccessControl/Records/AccessRecord/CreateModal');
    var editModal = new abp.ModalManager('/AccessControl/Records/AccessRecord/EditModal');
    var load = accessControl.searchList('#AccessRecordFilterForm', '#AccessRecordTable', '/api/ics/access-control/records/access-record?maxResultCount=100', function (record) {
        return [record.clientTime, record.clientNo, record.areaName, record.brushType, record.brushNo, record.direction, record.clientName,
            record.clientDirection, record.employeeName, accessControl.button('Edit', function () { editModal.open({ id: record.id }); })];
    });
    createModal.onResult(load);
    editModal.onResult(load);
    document.getElementById('NewAccessRecordButton').onclick = function () { createModal.open(); };
})();
