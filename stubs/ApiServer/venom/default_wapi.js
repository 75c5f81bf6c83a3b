// Stand-in for the default_wapi.js module; the page functions it would define are played by the tests.
window.moduleWAPILoaded = true;
