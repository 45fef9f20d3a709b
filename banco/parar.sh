#!/usr/bin/env bash
# Stops the database that iniciar.sh started (by the pid it wrote) and removes its temp folder.
set -u
DADOS="${BANCO_DADOS:-${TMPDIR:-/tmp}/clinica-banco}"
if [ -f "$DADOS/mariadb.pid" ]; then
  pid="$(cat "$DADOS/mariadb.pid")"
  kill "$pid" 2>/dev/null
  for _ in $(seq 1 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
fi
rm -rf "$DADOS"
