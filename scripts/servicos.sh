#!/usr/bin/env bash
# Starts and stops the stand-in services the program talks to on this machine:
# the application server stand-in (stubs/Servidor), the directory (ldap/) and the clinic's database (banco/).
#   scripts/servicos.sh iniciar | parar
set -u
cd "$(dirname "$0")/.."
run=${TMPDIR:-/tmp}/sistema-servicos; mkdir -p "$run"
porta=$(grep -oE 'key="Porta" value="[0-9]+"' stubs/Servidor/App.config | grep -oE '[0-9]+')

case "${1:-}" in
  iniciar)
    if ! (exec 3<>"/dev/tcp/127.0.0.1/$porta") 2>/dev/null; then
      nohup mono bin/Servidor.exe >"$run/servidor.log" 2>&1 &
      echo $! >"$run/servidor.pid"
      for _ in $(seq 50); do (exec 3<>"/dev/tcp/127.0.0.1/$porta") 2>/dev/null && break; sleep 0.2; done
      (exec 3<>"/dev/tcp/127.0.0.1/$porta") 2>/dev/null || { cat "$run/servidor.log"; exit 1; }
    fi
    bash ldap/iniciar.sh || exit 1
    bash banco/iniciar.sh || exit 1
    ;;
  parar)
    [ -f "$run/servidor.pid" ] && kill "$(cat "$run/servidor.pid")" 2>/dev/null; rm -f "$run/servidor.pid"
    bash ldap/parar.sh
    bash banco/parar.sh
    ;;
  *) echo "uso: $0 iniciar|parar"; exit 2 ;;
esac
