// Stand-in for the theme's users-search modal script, which can't be had; it does nothing.
