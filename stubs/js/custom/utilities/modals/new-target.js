// Stand-in for the theme's new-target modal script, which can't be had. It takes the form's submit
// without reloading the page: a required field left empty is marked invalid and the modal stays
// open; else the button works for a moment, then the modal closes and the form resets.
(function () {
    "use strict";

    document.addEventListener("submit", function (event) {
        var form = event.target.closest("#kt_modal_new_target_form");
        if (!form) {
            return;
        }
        event.preventDefault();
        var missing = 0;
        form.querySelectorAll("label.required").forEach(function (label) {
            var field = label.parentElement.querySelector("input, textarea, select");
            var empty = field.value.trim() === "";
            field.classList.toggle("is-invalid", empty);
            missing += empty ? 1 : 0;
        });
        if (missing === 0) {
            showIndicator(form.querySelector('[type="submit"]'), function () {
                bootstrap.Modal.getOrCreateInstance(form.closest(".modal")).hide();
                form.reset();
            });
        }
    });

    // Cancel resets the form too: either way the invalid marks go.
    document.addEventListener("reset", function (event) {
        if (event.target.id === "kt_modal_new_target_form") {
            event.target.querySelectorAll(".is-invalid").forEach(function (field) {
                field.classList.remove("is-invalid");
            });
        }
    });
})();
