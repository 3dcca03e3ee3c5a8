// Stand-in for the theme's create-app modal script, which can't be had; it does nothing.
