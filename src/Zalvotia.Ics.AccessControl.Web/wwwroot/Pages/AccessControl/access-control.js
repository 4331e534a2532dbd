// Shared by the module's list pages: fills a table's body from an API list answer, one row per item.
var accessControl = {
    fillTable: async function (selector, url, row) {
        var result = await (await fetch(url)).json();
        document.querySelector(selector + ' tbody').replaceChildren(...result.items.map(function (item) {
            var tr = document.createElement('tr');
            row(item).forEach(function (cell) {
                var td = tr.insertCell();
                [].concat(cell).forEach(function (part) { td.append(part ?? ''); });
            });
            return tr;
        }));
    },
    button: function (text, onclick) {
        return Object.assign(document.createElement('button'), { textContent: text, onclick: onclick });
    },
    link: function (text, href) {
        return Object.assign(document.createElement('a'), { textContent: text, href: href });
    },
    // The form's fields as query parameters, a "Filter." prefix dropped.
    formQuery: function (selector) {
        var query = new URLSearchParams();
        new FormData(document.querySelector(selector)).forEach(function (value, key) { query.append(key.replace(/^Filter\./, ''), value); });
        return query.toString();
    },
    // An area's terminal list page: its table, its create button and each row's Edit, both through dialogs.
    terminalList: function (page, api, row) {
        var table = document.getElementById(page + 'Table'), areaId = table.dataset.areaId;
        var createModal = new abp.ModalManager('/AccessControl/AccessControlClients/' + page + '/CreateModal');
        var editModal = new abp.ModalManager('/AccessControl/AccessControlClients/' + page + '/EditModal');
        function load() {
            accessControl.fillTable('#' + table.id, '/api/ics/access-control/clients/' + api + '?areaId=' + areaId, function (client) {
                return row(client).concat([accessControl.button('Edit', function () { editModal.open({ id: client.id, areaId: areaId }); })]);
            });
        }
        createModal.onResult(load);
        editModal.onResult(load);
        document.getElementById('New' + page + 'Button').onclick = function () { createModal.open({ areaId: areaId }); };
        load();
    },
    // Runs load when the filter form changes or is submitted.
    onFilter: function (selector, load) {
        var form = document.querySelector(selector);
        form.addEventListener('change', load);
        form.addEventListener('submit', function (e) { e.preventDefault(); load(); });
    },
    // A table filled from url with the filter form's fields, again whenever the filter changes; answers the loader.
    searchList: function (form, table, url, row) {
        function load() {
            accessControl.fillTable(table, url + (url.includes('?') ? '&' : '?') + accessControl.formQuery(form), row);
        }
        accessControl.onFilter(form, load);
        load();
        return load;
    }
};
