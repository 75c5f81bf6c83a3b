// Stand-in for the wppconnect-wa.js module; the page functions it would define are played by the tests.
window.moduleWPPLoaded = true;
