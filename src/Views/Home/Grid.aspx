<%@ Page Inherits="System.Web.Mvc.ViewPage" %>
<html><body>
<table>
    <thead><tr><th>One Date</th><th>One Time</th><th>My Date</th><th>My Null Date</th><th></th></tr></thead>
    <tbody id="rows"></tbody>
</table>
<script>
    // The page's own query string (?culture=...) goes on to GridSelect and GridModify.
    var fields = ['Date', 'Time', 'MyDateTime', 'NullDateTime'];
    function post(url, body) {
        return fetch(url + location.search, { method: 'POST', body: body }).then(r => r.json()).then(grid => grid.Data);
    }
    // \/Date(ms)\/ shown as local yyyy-MM-dd HH:mm:ss, which the server's binder reads back.
    function show(json) {
        if (!json) return '';
        var ms = +/-?\d+/.exec(json)[0];
        return new Date(ms - new Date(ms).getTimezoneOffset() * 6e4).toISOString().slice(0, 19).replace('T', ' ');
    }
    function showRow(record, tr) {
        tr.innerHTML = fields.map(f => '<td><input name="' + f + '" value="' + show(record[f]) + '"></td>').join('')
            + '<td><button>Save</button></td>';
        tr.querySelector('button').onclick = () => {
            var body = new URLSearchParams({ Id: record.Id });
            tr.querySelectorAll('input').forEach(i => body.append(i.name, i.value));
            post('<%= Url.Action("GridModify") %>', body).then(data => showRow(data[0], tr));
        };
    }
    post('<%= Url.Action("GridSelect") %>').then(data => data.forEach(r => showRow(r, document.getElementById('rows').insertRow())));
</script>
</body></html>
