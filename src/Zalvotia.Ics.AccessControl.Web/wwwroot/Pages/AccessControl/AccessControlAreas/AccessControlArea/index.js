(function () {
    var page = '/AccessControl/AccessControlAreas/AccessControlArea/';
    var createModal = new abp.ModalManager(page + 'CreateModal');
    var editModal = new abp.ModalManager(page + 'EditModal');
    function load() {
        accessControl.fillTable('#AccessControlAreaTable', '/api/ics/access-control/areas/area?maxResultCount=1000', function (area) {
            return [area.name, area.index, area.remark, [
                accessControl.button('Edit', function () { editModal.open({ id: area.id }); }),
                accessControl.link('Employees', '/AccessControl/AccessControlAreas/AccessControlAreaEmployee?AreaId=' + area.id),
                accessControl.link('Gate terminals', '/AccessControl/AccessControlClients/AccessControlClient?AreaId=' + area.id),
                accessControl.link('Face terminals', '/AccessControl/AccessControlClients/AccessControlFaceClient?AreaId=' + area.id)
            ]];
        });
    }
    createModal.onResult(load);
    editModal.onResult(load);
    document.getElementById('NewAccessControlAreaButton').onclick = function () { createModal.open(); };
    load();
})();
