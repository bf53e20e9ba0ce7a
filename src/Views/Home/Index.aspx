<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<!DOCTYPE html>
<html>
<head><title>Products</title></head>
<body>
    <table id="grid">
        <thead><tr><th data-field="ID">ID</th><th data-field="ProductName">ProductName</th></tr></thead>
        <tbody></tbody>
    </table>
    <button id="previous">Previous</button> <span id="pager"></span> <button id="next">Next</button>
    <script type="text/javascript">
        var url = '<%= Url.Action("Products") %>', pageSize = 10, page = 1, pageCount = 1, orderBy = '';

        function load() {
            fetch(url + '?pageSize=' + pageSize + '&page=' + page + '&orderBy=' + orderBy)
                .then(function (response) { return response.json(); })
                .then(function (result) {
                    var body = document.querySelector('#grid tbody');
                    body.innerHTML = '';
                    result.Data.forEach(function (product) {
                        var row = body.insertRow();
                        row.insertCell().textContent = product.ID;
                        row.insertCell().textContent = product.ProductName;
                    });
                    pageCount = Math.ceil(result.Count / pageSize);
                    document.getElementById('pager').textContent = 'Page ' + page + ' of ' + pageCount;
                });
        }

        document.querySelectorAll('#grid th').forEach(function (header) {
            header.onclick = function () {
                var field = header.getAttribute('data-field');
                orderBy = orderBy == field + '-asc' ? field + '-desc' : field + '-asc';
                load();
            };
        });
        document.getElementById('previous').onclick = function () { if (page > 1) { page--; load(); } };
        document.getElementById('next').onclick = function () { if (page < pageCount) { page++; load(); } };
        load();
    </script>
</body>
</html>
