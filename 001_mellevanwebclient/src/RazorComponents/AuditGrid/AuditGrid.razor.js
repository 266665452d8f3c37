// The AuditGrid element needs no module calls; its bridge only loads this module.
