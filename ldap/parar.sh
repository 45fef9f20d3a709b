#!/usr/bin/env bash
# Stops the directory that iniciar.sh started (by the pid it wrote) and removes its temp folder.
set -u
DADOS="${LDAP_DADOS:-${TMPDIR:-/tmp}/clinica-ldap}"
if [ -f "$DADOS/slapd.pid" ]; then
  pid="$(cat "$DADOS/slapd.pid")"
  kill "$pid" 2>/dev/null
  for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
fi
rm -rf "$DADOS"
