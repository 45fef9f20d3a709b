#!/usr/bin/env bash
# Starts the stand-in services that are not up, then the program's start with the screen or call named:
#   ./inicio.sh <Assembly.Classe> [nome=valor ...]
#   ./inicio.sh <Namespace.Classe> <Metodo> [arg ...]
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
# Services already up (scripts/servicos.sh iniciar) stay up when the program ends; those started here are stopped.
porta=$(grep -oE 'key="Porta" value="[0-9]+"' stubs/Servidor/App.config | grep -oE '[0-9]+')
(exec 3<>"/dev/tcp/127.0.0.1/$porta") 2>/dev/null || trap 'bash scripts/servicos.sh parar' EXIT
bash scripts/servicos.sh iniciar || exit 1
if [ -n "${DISPLAY:-}" ]; then mono bin/Inicio.exe "$@"; else xvfb-run -a mono bin/Inicio.exe "$@"; fi
