// The web user permissions grid element needs no module calls; its bridge only loads this module.
