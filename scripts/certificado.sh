#!/usr/bin/env bash
# Makes two made-up signing certificates (self-signed RSA, openssl) and imports them, with their
# private keys, into Mono's store of the current user ("My", as X509Store(StoreName.My,
# StoreLocation.CurrentUser) reads it). 060's signing uses them: EnvioRPS.AssinarRPS takes the
# store's second certificate; Assinatura.Assinar takes a certificate object (the tests take it from
# the store; from the start, the file c1.pfx or c2.pfx, kept without password in the folder given,
# default ~/.certificado-nfse). Test certificates of no authority. A second run adds nothing.
set -e
pasta=${1:-$HOME/.certificado-nfse}
command -v certmgr >/dev/null || { apt-get update && apt-get install -y mono-devel; }
command -v openssl >/dev/null || { apt-get update && apt-get install -y openssl; }
# Whether Mono's store holds the certificate named and its private key; one that lacks the key
# is taken out of the store (Mono sometimes files an imported key where it does not find it).
tem_chave() {
  echo "var s = new System.Security.Cryptography.X509Certificates.X509Store(\"My\"); s.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadWrite);
foreach (var c in s.Certificates) if (c.Subject.Contains(\"$1,\")) { if (c.HasPrivateKey) print(\"ok\"); else s.Remove(c); }" > "$pasta/chave.csx"
  csharp -r:System.Security "$pasta/chave.csx" 2>/dev/null | grep -q ok
}
mkdir -p "$pasta"; chmod 700 "$pasta"
for n in 1 2; do
  nome="CN=Clinica Exemplo NFSe $n"
  for tentativa in 1 2 3 4 5; do
    if [ -f "$pasta/c$n.pfx" ] && tem_chave "$nome"; then break; fi
    openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 \
      -subj "/C=BR/O=Clinica Exemplo/$nome" -keyout "$pasta/c$n.key" -out "$pasta/c$n.crt" 2>/dev/null
    # Mono reads PKCS#12 with the older 3DES/SHA1 protection.
    openssl pkcs12 -export -inkey "$pasta/c$n.key" -in "$pasta/c$n.crt" -out "$pasta/c$n.p12" \
      -passout pass:teste -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
    openssl pkcs12 -export -inkey "$pasta/c$n.key" -in "$pasta/c$n.crt" -out "$pasta/c$n.pfx" \
      -passout pass: -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1
    certmgr -add -c -p teste My "$pasta/c$n.p12" >/dev/null
    rm -f "$pasta/c$n.key" "$pasta/c$n.p12"
  done
done
rm -f "$pasta/chave.csx"
certmgr -list -c My | grep -E "Subject"
