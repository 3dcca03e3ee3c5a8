// Stand-in for the theme's widgets bundle, which can't be had. The theme's chart renderer draws
// the widgets' charts; this file draws nothing. It defines the init functions that the widgets
// call after their first render: each finds the element that its widget renders, and tables
// widget 3's also filters its rows.
(function () {
    function stand(name, id) {
        window[name] = {
            init: function () {
                return document.getElementById(id) !== null;
            }
        };
    }

    stand("KTChartsWidget24", "kt_charts_widget_24");
    stand("KTChartsWidget31", "kt_charts_widget_31_chart");
    stand("KTChartsWidget36", "kt_charts_widget_36");
    stand("KTTablesWidget14", "kt_table_widget_14_chart_1");
    stand("KTTablesWidget16", "kt_table_widget_16_chart_3_2");
    stand("KTTimelineWidget1", "kt_timeline_widget_1_1");

    // Tables widget 3: a tab shows the rows whose hidden status cell holds its value, the Status
    // select (Live Now, Reviewing, Paused) the rows whose badge holds the chosen state; a row shows
    // when both let it. "Show All" lets every row.
    window.KTTablesWidget3 = {
        init: function () {
            var table = document.getElementById("kt_widget_table_3");
            if (!table) {
                return false;
            }
            var card = table.closest(".card");
            var tabs = card.querySelectorAll('[data-kt-table-widget-3="tab"]');
            var status = Array.prototype.find.call(card.querySelectorAll('select[data-kt-table-widget-3="filter_status"]'), function (select) {
                return select.querySelector('option[value="Live Now"]');
            });
            var tab = "Show All";
            var lets = function (value, text) {
                return !value || value === "Show All" || value === text.trim();
            };
            var filter = function () {
                table.querySelectorAll("tbody tr").forEach(function (row) {
                    var shown = lets(tab, row.querySelector("td.d-none").textContent) && lets(status.value, row.querySelector(".badge").textContent);
                    row.classList.toggle("d-none", !shown);
                });
            };
            tabs.forEach(function (each) {
                each.addEventListener("click", function () {
                    tabs.forEach(function (other) {
                        ["border-bottom", "border-3", "border-primary"].forEach(function (name) {
                            other.classList.toggle(name, other === each);
                        });
                        other.classList.toggle("text-muted", other !== each);
                    });
                    tab = each.getAttribute("data-kt-table-widget-3-value");
                    filter();
                });
            });
            status.addEventListener("change", filter);
            return true;
        }
    };
})();
