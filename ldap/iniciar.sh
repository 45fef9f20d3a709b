#!/usr/bin/env bash
# Starts the clinic's directory: a private OpenLDAP slapd on ldap://127.0.0.1:${LDAP_PORTA:-3890}/
# with base dc=clinica,dc=local, loaded from clinica.ldif. Installs slapd and ldap-utils with
# apt-get when they are missing. Its config and database live in a temp folder; parar.sh stops it.
set -eu
LDAP="$(cd "$(dirname "$0")" && pwd)"
PORTA="${LDAP_PORTA:-3890}"
DADOS="${LDAP_DADOS:-${TMPDIR:-/tmp}/clinica-ldap}"

if [ ! -x /usr/sbin/slapd ] || ! command -v ldapsearch >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq slapd ldap-utils >/dev/null
fi
export PATH="$PATH:/usr/sbin"

bash "$LDAP/parar.sh" >/dev/null 2>&1 || true
rm -rf "$DADOS"
mkdir -p "$DADOS/db"
sed -e "s|@LDAP@|$LDAP|g" -e "s|@DADOS@|$DADOS|g" "$LDAP/slapd.conf" > "$DADOS/slapd.conf"
slapadd -q -f "$DADOS/slapd.conf" -l "$LDAP/clinica.ldif"
slapd -f "$DADOS/slapd.conf" -h "ldap://127.0.0.1:$PORTA/"

for _ in $(seq 1 50); do
  if ldapsearch -x -LLL -H "ldap://127.0.0.1:$PORTA/" -b dc=clinica,dc=local -s base dn >/dev/null 2>&1; then
    echo "diretório em ldap://127.0.0.1:$PORTA/dc=clinica,dc=local"
    exit 0
  fi
  sleep 0.2
done
echo "o diretório não respondeu em ldap://127.0.0.1:$PORTA/" >&2
exit 1
