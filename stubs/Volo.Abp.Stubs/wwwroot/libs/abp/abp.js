// Stand-in for ABP's client helpers (not served here): abp.ModalManager opens a modal page in a dialog, posts
// its form with the antiforgery token, and on success closes it and calls its onResult handlers; and the
// EasyAbp selector stand-in, which fills each <select data-list-url> from its list URL.
var abp = window.abp || {};

abp.fillSelectors = function (root) {
    root.querySelectorAll('select[data-list-url]').forEach(async function (select) {
        var d = select.dataset, current = select.value;
        var result = await (await fetch(d.listUrl + '?maxResultCount=' + d.maxResultCount)).json();
        result[d.items].forEach(function (item) {
            if (String(item[d.key]) !== current) select.add(new Option(item[d.text], item[d.key]));
        });
        if (current) {
            var one = await (await fetch(d.getUrl.replace('{id}', current))).json();
            select.options[select.selectedIndex].text = one[d.text];
        }
    });
};

abp.ModalManager = function (options) {
    var url = options.viewUrl || options, handlers = [];
    this.onResult = function (handler) { handlers.push(handler); };
    this.open = async function (args) {
        var pageUrl = url + '?' + new URLSearchParams(args || {});
        var dialog = document.createElement('dialog');
        dialog.innerHTML = await (await fetch(pageUrl)).text();
        document.body.appendChild(dialog);
        dialog.addEventListener('close', function () { dialog.remove(); });
        abp.fillSelectors(dialog);
        dialog.querySelector('form').addEventListener('submit', async function (e) {
            e.preventDefault();
            var response = await fetch(pageUrl, { method: 'POST', body: new FormData(e.target) });
            if (!response.ok) return alert(response.status + ' ' + await response.text());
            dialog.close();
            handlers.forEach(function (handler) { handler(); });
        });
        dialog.showModal();
    };
};
