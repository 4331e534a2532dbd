// The face feed: the newest person records, as many as its table's data-count.
document.querySelectorAll('table.access-control-face-list').forEach(async function (table) {
    var result = await (await fetch('/api/ics/access-control/records/person-record?maxResultCount=' + table.dataset.count)).json();
    result.items.forEach(function (record) {
        var row = table.tBodies[0].insertRow();
        [record.recordTime, record.employeeName, record.departmentName, record.typeName, record.isEdu, record.direction].forEach(function (value) {
            row.insertCell().textContent = value ?? '';
        });
    });
});
