// Stand-in for the theme's new-target modal script, which can't be had; it does nothing.
