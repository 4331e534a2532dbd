// The plate feed: the newest vehicle records, as many as its table's data-count.
document.querySelectorAll('table.access-control-cpsb-list').forEach(async function (table) {
    var result = await (await fetch('/api/ics/access-control/records/access-record?memberType=Vehicle&maxResultCount=' + table.dataset.count)).json();
    result.items.forEach(function (record) {
        var row = table.tBodies[0].insertRow();
        [record.clientTime, record.brushNo, record.areaName, record.clientDirection].forEach(function (value) {
            row.insertCell().textContent = value ?? '';
        });
    });
});
