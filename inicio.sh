#!/usr/bin/env bash
# Starts the stand-in services, then the program's start with the screen or call named:
#   ./inicio.sh <Assembly.Classe> [nome=valor ...]
#   ./inicio.sh <Namespace.Classe> <Metodo> [arg ...]
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
bash scripts/servicos.sh iniciar || exit 1
trap 'bash scripts/servicos.sh parar' EXIT
if [ -n "${DISPLAY:-}" ]; then mono bin/Inicio.exe "$@"; else xvfb-run -a mono bin/Inicio.exe "$@"; fi
