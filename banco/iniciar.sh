#!/usr/bin/env bash
# Starts the clinic's database: a private MariaDB server on 127.0.0.1:${BANCO_PORTA:-3391}, databases `clinica`
# and `db_glbSaude`, created from schema.sql and filled from dados.sql (user clinica, password clinica, as
# lbTISS.dll.config says). Installs Debian's mariadb-server-core and mariadb-client-core with apt-get when they
# are missing. Its data, socket and pid live in a temp folder; parar.sh stops it. When it already runs, the
# schema and rows are loaded again only if schema.sql or dados.sql changed since they were loaded.
set -eu
BANCO="$(cd "$(dirname "$0")" && pwd)"
PORTA="${BANCO_PORTA:-3391}"
DADOS="${BANCO_DADOS:-${TMPDIR:-/tmp}/clinica-banco}"
export PATH="$PATH:/usr/sbin"

if ! command -v mariadbd >/dev/null 2>&1 || ! command -v mariadb >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server-core mariadb-client-core >/dev/null
fi

cliente() { mariadb --no-defaults -uroot -S "$DADOS/mariadb.sock" "$@"; }

if ! { [ -f "$DADOS/mariadb.pid" ] && kill -0 "$(cat "$DADOS/mariadb.pid")" 2>/dev/null && cliente -e 'select 1' >/dev/null 2>&1; }; then
  bash "$BANCO/parar.sh" >/dev/null 2>&1 || true
  mkdir -p "$DADOS"
  mariadb-install-db --no-defaults --user=root --datadir="$DADOS/db" --auth-root-authentication-method=normal \
    --skip-test-db >"$DADOS/install.log" 2>&1 || { cat "$DADOS/install.log" >&2; exit 1; }
  # Its own session (setsid): a caller that ends its process group leaves it running.
  # sql_mode MSSQL: [nomes] and 'Apelido' as SQL Server takes them; names of tables in any case, as SQL Server.
  setsid nohup mariadbd --no-defaults --user=root --datadir="$DADOS/db" --bind-address=127.0.0.1 --port="$PORTA" \
    --socket="$DADOS/mariadb.sock" --pid-file="$DADOS/mariadb.pid" --log-error="$DADOS/mariadb.log" \
    --skip-name-resolve --lower-case-table-names=1 --sql-mode=MSSQL \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >/dev/null 2>&1 &
  for _ in $(seq 1 300); do cliente -e 'select 1' >/dev/null 2>&1 && break; sleep 0.1; done
fi

if ! cliente -e 'select 1' >/dev/null 2>&1; then
  echo "o banco não respondeu em 127.0.0.1:$PORTA" >&2; cat "$DADOS/mariadb.log" >&2 2>/dev/null; exit 1
fi
if [ ! -f "$DADOS/carregado" ] || [ "$BANCO/schema.sql" -nt "$DADOS/carregado" ] || [ "$BANCO/dados.sql" -nt "$DADOS/carregado" ]; then
  cliente <"$BANCO/schema.sql"
  cliente clinica <"$BANCO/dados.sql"
  touch "$DADOS/carregado"
fi
echo "banco em 127.0.0.1:$PORTA (clinica, db_glbSaude)"
