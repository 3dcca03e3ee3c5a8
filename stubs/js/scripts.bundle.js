// Stand-in for the theme's own script bundle, which can't be had. Written from the markup that the
// components render, it serves only these behaviours: menus, drawers, search panels, steppers,
// theme mode, data-kt-toggle, scroll-to-top, the page loader, button indicators, dialers, option
// buttons, row checks and date range pickers. Blazor renders the page again once its circuit
// starts, so every behaviour listens on the document rather than on an element.
(function () {
    "use strict";

    // Menus: a data-kt-menu-trigger element opens the menu inside it or right after it.
    function menuOf(trigger) {
        var inner = trigger.querySelector(":scope > .menu-sub");
        var next = trigger.nextElementSibling;
        return inner || (next && next.classList.contains("menu-sub") ? next : null);
    }

    function closeMenu(menu) {
        menu.classList.remove("show");
        if (menu.ktTrigger) {
            menu.ktTrigger.classList.remove("show");
        }
    }

    function openMenu(trigger, menu) {
        document.querySelectorAll(".menu-sub.show").forEach(function (open) {
            if (!open.contains(trigger)) {
                closeMenu(open);
            }
        });
        var placement = trigger.getAttribute("data-kt-menu-placement") || "bottom-start";
        menu.parentElement.style.position = "relative";
        menu.style.left = /-end$/.test(placement) ? "auto" : "0";
        menu.style.right = /-end$/.test(placement) ? "0" : "auto";
        menu.ktTrigger = trigger;
        trigger.classList.add("show");
        menu.classList.add("show");
    }

    function onMenuClick(event) {
        var dismiss = event.target.closest('[data-kt-menu-dismiss="true"]');
        var dismissed = dismiss && dismiss.closest(".menu-sub.show");
        if (dismissed) {
            closeMenu(dismissed);
            return;
        }
        var trigger = event.target.closest("[data-kt-menu-trigger]");
        var menu = trigger && menuOf(trigger);
        if (menu && !menu.contains(event.target)) {
            event.preventDefault();
            if (menu.classList.contains("show")) {
                closeMenu(menu);
            } else {
                openMenu(trigger, menu);
            }
        }
        document.querySelectorAll(".menu-sub.show").forEach(function (open) {
            var owner = open.ktTrigger;
            if (open.contains(event.target) || (owner && owner.contains(event.target))) {
                return;
            }
            if (!owner || owner.getAttribute("data-kt-menu-permanent") !== "true") {
                closeMenu(open);
            }
        });
    }

    // Drawers: open from the element that data-kt-drawer-toggle names, close from the one that
    // data-kt-drawer-close names or from the overlay.
    function closeDrawers() {
        document.querySelectorAll("[data-kt-drawer].drawer-on").forEach(function (drawer) {
            drawer.classList.remove("drawer-on");
        });
        document.querySelectorAll(".drawer-overlay").forEach(function (overlay) {
            overlay.remove();
        });
    }

    function onDrawerClick(event) {
        if (event.target.closest(".drawer-overlay")) {
            closeDrawers();
            return;
        }
        document.querySelectorAll("[data-kt-drawer]").forEach(function (drawer) {
            var toggle = drawer.getAttribute("data-kt-drawer-toggle");
            var close = drawer.getAttribute("data-kt-drawer-close");
            if (close && event.target.closest(close)) {
                event.preventDefault();
                closeDrawers();
            } else if (toggle && event.target.closest(toggle)) {
                event.preventDefault();
                closeDrawers();
                drawer.classList.add("drawer-on");
                var overlay = document.createElement("div");
                overlay.className = "drawer-overlay";
                document.body.appendChild(overlay);
            }
        });
    }

    // Search: typing at least data-kt-search-min-length characters shows the results that hold
    // the text, or the empty panel; clear goes back to the main panel.
    function part(search, name) {
        return search.querySelector('[data-kt-search-element="' + name + '"]');
    }

    function show(element, visible) {
        if (element) {
            element.classList.toggle("d-none", !visible);
        }
    }

    function searchFor(search, text) {
        var results = part(search, "results");
        var main = part(search, "main") || part(search, "suggestions");
        var query = text.trim().toLowerCase();
        show(part(search, "clear"), query.length > 0);
        show(part(search, "toolbar"), query.length === 0);
        if (query.length < Number(search.getAttribute("data-kt-search-min-length") || 0) || query.length === 0) {
            show(main, true);
            show(results, false);
            show(part(search, "empty"), false);
            return;
        }
        var found = 0;
        results.querySelectorAll('.scroll-y > :not([data-kt-search-element="category-title"])').forEach(function (item) {
            var match = item.textContent.toLowerCase().indexOf(query) >= 0;
            item.classList.toggle("d-none", !match);
            found += match ? 1 : 0;
        });
        show(main, false);
        show(results, found > 0);
        show(part(search, "empty"), found === 0);
    }

    function onSearchInput(event) {
        var search = event.target.closest("[data-kt-search-min-length]");
        if (search && event.target.matches('[data-kt-search-element="input"]')) {
            searchFor(search, event.target.value);
        }
    }

    var searchForms = {
        "preferences-show": ["preferences", true],
        "preferences-dismiss": ["preferences", false],
        "advanced-options-form-show": ["advanced-options-form", true],
        "advanced-options-form-cancel": ["advanced-options-form", false]
    };

    function onSearchClick(event) {
        var search = event.target.closest("[data-kt-search-min-length]");
        var button = event.target.closest("[data-kt-search-element]");
        if (!search || !button) {
            return;
        }
        var name = button.getAttribute("data-kt-search-element");
        if (name === "clear") {
            part(search, "input").value = "";
            searchFor(search, "");
        } else if (searchForms[name]) {
            event.preventDefault();
            show(part(search, searchForms[name][0]), searchForms[name][1]);
            show(part(search, "wrapper"), !searchForms[name][1]);
        }
    }

    // Button indicators: the button shows its progress (data-kt-indicator="on") for a moment, then
    // its label again, and done runs. The modal scripts use it too.
    window.showIndicator = function (button, done) {
        button.setAttribute("data-kt-indicator", "on");
        button.disabled = true;
        setTimeout(function () {
            button.removeAttribute("data-kt-indicator");
            button.disabled = false;
            done();
        }, 1000);
    };

    // Steppers: next and previous move the current pane and the nav's current step.
    function panesOf(stepper) {
        return Array.prototype.filter.call(stepper.querySelectorAll('[data-kt-stepper-element="content"]'), function (pane) {
            return !pane.parentElement.closest('[data-kt-stepper-element="content"]');
        });
    }

    function goTo(stepper, index) {
        var panes = panesOf(stepper);
        var navs = stepper.querySelectorAll('[data-kt-stepper-element="nav"]');
        index = Math.max(0, Math.min(index, panes.length - 1));
        panes.forEach(function (pane, i) {
            pane.classList.toggle("current", i === index);
        });
        navs.forEach(function (nav, i) {
            nav.classList.toggle("current", i === index);
            nav.classList.toggle("completed", i < index);
        });
        var last = index === panes.length - 1;
        stepper.querySelectorAll('[data-kt-stepper-action="next"]').forEach(function (next) {
            show(next, !last);
        });
        stepper.querySelectorAll('[data-kt-stepper-action="submit"]').forEach(function (submit) {
            show(submit, last);
        });
    }

    function currentOf(stepper) {
        var index = panesOf(stepper).findIndex(function (pane) {
            return pane.classList.contains("current");
        });
        return Math.max(index, 0);
    }

    function startSteppers() {
        document.querySelectorAll("[data-kt-stepper]").forEach(function (stepper) {
            goTo(stepper, currentOf(stepper));
        });
    }

    function onStepperClick(event) {
        var stepper = event.target.closest("[data-kt-stepper]");
        var button = event.target.closest('[data-kt-stepper-action], [data-kt-element$="-next"], [data-kt-element$="-previous"], [data-kt-element="complete-start"]');
        if (!stepper || !button) {
            return;
        }
        var action = button.getAttribute("data-kt-stepper-action") || button.getAttribute("data-kt-element");
        if (/next$/.test(action)) {
            goTo(stepper, currentOf(stepper) + 1);
        } else if (/previous$/.test(action)) {
            goTo(stepper, currentOf(stepper) - 1);
        } else if (action === "complete-start") {
            goTo(stepper, 0);
        } else if (action === "submit") {
            // The wizard's submit works for a moment, then closes its modal at the first step.
            showIndicator(button, function () {
                bootstrap.Modal.getOrCreateInstance(stepper.closest(".modal")).hide();
                goTo(stepper, 0);
            });
        }
    }

    // Theme mode: an item sets the page's mode from its data-kt-value; system follows the browser.
    function onModeClick(event) {
        var item = event.target.closest('[data-kt-element="mode"]');
        if (!item) {
            return;
        }
        event.preventDefault();
        var mode = item.getAttribute("data-kt-value");
        if (mode === "system") {
            mode = window.matchMedia("(prefers-color-scheme: dark)").matches ? "dark" : "light";
        }
        document.documentElement.setAttribute("data-bs-theme", mode);
        document.querySelectorAll('[data-kt-element="mode"]').forEach(function (other) {
            other.classList.toggle("active", other === item);
        });
    }

    // data-kt-toggle: flips the attribute data-kt-<name> of its target between on and off.
    function onToggleClick(event) {
        var toggle = event.target.closest('[data-kt-toggle="true"]');
        if (!toggle) {
            return;
        }
        var target = document.querySelector(toggle.getAttribute("data-kt-toggle-target"));
        var name = "data-kt-" + toggle.getAttribute("data-kt-toggle-name");
        target.setAttribute(name, target.getAttribute(name) === "on" ? "off" : "on");
    }

    // Dialers: increase and decrease step the input's amount by data-kt-dialer-step, within min and
    // max, written with the prefix and the number of decimals.
    function onDialerClick(event) {
        var control = event.target.closest('[data-kt-dialer-control="increase"], [data-kt-dialer-control="decrease"]');
        var dialer = control && control.closest('[data-kt-dialer="true"]');
        if (!dialer) {
            return;
        }
        var option = function (name, fallback) {
            var value = dialer.getAttribute("data-kt-dialer-" + name);
            return value === null ? fallback : value;
        };
        var input = dialer.querySelector('[data-kt-dialer-control="input"]');
        var prefix = option("prefix", "");
        var step = Number(option("step", 1)) * (control.getAttribute("data-kt-dialer-control") === "increase" ? 1 : -1);
        var amount = (parseFloat(input.value.replace(prefix, "").replace(/,/g, "")) || 0) + step;
        amount = Math.min(Number(option("max", Infinity)), Math.max(Number(option("min", -Infinity)), amount));
        input.value = prefix + amount.toFixed(Number(option("decimals", 0)));
    }

    // Option buttons: a click on one of the group's data-kt-buttons-target elements chooses its
    // radio and makes it the only active one.
    function onButtonsClick(event) {
        var group = event.target.closest('[data-kt-buttons="true"]');
        var options = group ? group.querySelectorAll(group.getAttribute("data-kt-buttons-target")) : [];
        var button = Array.prototype.find.call(options, function (option) {
            return option.contains(event.target);
        });
        if (!button) {
            return;
        }
        options.forEach(function (option) {
            option.classList.toggle("active", option === button);
        });
        var radio = button.querySelector('input[type="radio"]');
        if (radio) {
            radio.checked = true;
        }
    }

    // Row checks: a data-kt-check box makes what its target names active while checked; a target
    // that is itself a checkbox follows the box.
    function onCheckChange(event) {
        var box = event.target.closest('[data-kt-check="true"]');
        if (!box) {
            return;
        }
        document.querySelectorAll(box.getAttribute("data-kt-check-target")).forEach(function (target) {
            if (target.matches('input[type="checkbox"]')) {
                target.checked = box.checked;
            } else {
                target.classList.toggle("active", box.checked);
            }
        });
    }

    // Date range pickers (npm's daterangepicker): each element that asks for one opens to the side
    // that it names, with the range that it names chosen at first, and shows the chosen range.
    var ranges = {
        today: function () {
            return [moment(), moment()];
        }
    };

    function startPickers() {
        document.querySelectorAll('[data-kt-daterangepicker="true"]').forEach(function (element) {
            if ($(element).data("daterangepicker")) {
                return;
            }
            var range = (ranges[element.getAttribute("data-kt-daterangepicker-range")] || ranges.today)();
            var label = element.querySelector("div");
            var write = function (start, end) {
                var first = start.format("MMM D, YYYY");
                label.textContent = start.isSame(end, "day") ? first : first + " - " + end.format("MMM D, YYYY");
            };
            $(element).daterangepicker({
                startDate: range[0],
                endDate: range[1],
                opens: element.getAttribute("data-kt-daterangepicker-opens") || "right"
            }, write);
            write(range[0], range[1]);
        });
    }

    function onScrolltopClick(event) {
        if (event.target.closest("[data-kt-scrolltop]")) {
            window.scrollTo({ top: 0, behavior: "smooth" });
        }
    }

    [onMenuClick, onDrawerClick, onSearchClick, onStepperClick, onModeClick, onToggleClick, onDialerClick, onButtonsClick, onScrolltopClick].forEach(function (handler) {
        document.addEventListener("click", handler);
    });
    document.addEventListener("input", onSearchInput);
    document.addEventListener("change", onCheckChange);

    window.addEventListener("load", function () {
        document.body.setAttribute("data-kt-app-page-loading", "off");
        // Bootstrap's tooltips and popovers, for every element that asks for one, now or later
        // (one delegating element for each: Bootstrap binds one instance to an element).
        new bootstrap.Tooltip(document.body, { selector: '[data-bs-toggle="tooltip"]' });
        new bootstrap.Popover(document.documentElement, { selector: '[data-bs-toggle="popover"]', trigger: "hover" });
        startSteppers();
        startPickers();
        // Blazor renders the page again when its circuit starts: start the new steppers and pickers too.
        new MutationObserver(function () {
            startSteppers();
            startPickers();
        }).observe(document.body, { childList: true, subtree: true });
    });
})();
