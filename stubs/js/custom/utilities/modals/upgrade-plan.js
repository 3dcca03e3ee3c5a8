// Stand-in for the theme's upgrade-plan modal script, which can't be had; it does nothing.
