// Stand-in for the theme's upgrade-plan modal script, which can't be had. "Upgrade Plan" closes
// the modal without reloading the page; the chosen plan stays chosen.
(function () {
    "use strict";

    document.addEventListener("submit", function (event) {
        var form = event.target.closest("#kt_modal_upgrade_plan_form");
        if (form) {
            event.preventDefault();
            bootstrap.Modal.getOrCreateInstance(form.closest(".modal")).hide();
        }
    });
})();
