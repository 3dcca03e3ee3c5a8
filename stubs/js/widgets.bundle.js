// Stand-in for the theme's widgets bundle, which can't be had. The theme's chart renderer draws
// the widgets' charts; this file draws nothing. It defines the init functions that the widgets
// call after their first render, and each only finds the element that its widget renders.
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
    stand("KTTablesWidget3", "kt_widget_table_3");
    stand("KTTablesWidget14", "kt_table_widget_14_chart_1");
    stand("KTTablesWidget16", "kt_table_widget_16_chart_3_2");
    stand("KTTimelineWidget1", "kt_timeline_widget_1_1");
})();
