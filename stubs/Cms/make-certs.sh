#!/usr/bin/env bash
# Stand-in for the maker's CMS server certificates (not served here): makes a local test CA, the CMS
# stand-in's TLS certificate issued by it, and the RSA key the stand-in opens GetFile requests with;
# then makes this machine trust the CA (needs root; skipped with --no-trust).
#
# The app's CertificateController accepts the CMS only over a chain without errors, from a certificate
# that is not self-signed, whose subject contains ".appmaker.example" (splash) and ".app-vendor.example"
# (re-sync). The certificate is valid for the host names in CMS_HOSTS (default "localhost"), the host
# the app's Environment.json names for the CMS (Dns "localhost:44380").
#
# Usage: stubs/Cms/make-certs.sh [--no-trust]     (files in stubs/Cms/certs/, kept when still valid)
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="$here/certs"
hosts="${CMS_HOSTS:-localhost}"
subject="${CMS_SUBJECT:-/CN=cms.appmaker.example/OU=cms.app-vendor.example/O=WhiteLabel CMS stand-in}"
trust=1
[ "${1:-}" = "--no-trust" ] && trust=0

mkdir -p "$out"
chmod 700 "$out"
cd "$out"

# Local CA: made once, kept while it is valid for another day.
if ! { [ -f ca.crt ] && [ -f ca.key ] && openssl x509 -in ca.crt -noout -checkend 86400 >/dev/null; }; then
  rm -f cms.crt
  openssl req -x509 -new -newkey rsa:2048 -nodes -sha256 -days 825 \
    -keyout ca.key -out ca.crt -subj "/CN=WhiteLabel local test CA/O=WhiteLabel CMS stand-in" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
    -addext "subjectKeyIdentifier=hash" 2>/dev/null
fi

san=""
for h in $hosts; do san="${san:+$san,}DNS:$h"; done

# Server certificate: made again when missing, expiring, not from this CA, or for other hosts.
if ! { [ -f cms.crt ] && [ -f cms.key ] && openssl x509 -in cms.crt -noout -checkend 86400 >/dev/null \
       && openssl verify -CAfile ca.crt cms.crt >/dev/null 2>&1 && [ "$(cat cms.hosts 2>/dev/null)" = "$hosts" ]; }; then
  openssl req -new -newkey rsa:2048 -nodes -sha256 -keyout cms.key -out cms.csr -subj "$subject" 2>/dev/null
  cat > cms.ext <<EXT
basicConstraints=critical,CA:FALSE
keyUsage=critical,digitalSignature,keyEncipherment
extendedKeyUsage=serverAuth
subjectAltName=$san
subjectKeyIdentifier=hash
authorityKeyIdentifier=keyid
EXT
  openssl x509 -req -in cms.csr -CA ca.crt -CAkey ca.key -CAcreateserial -sha256 -days 397 \
    -extfile cms.ext -out cms.crt 2>/dev/null
  rm -f cms.csr cms.ext
  echo "$hosts" > cms.hosts
fi
chmod 600 ca.key cms.key

# Key for sealed GetFile requests (the app seals them for Constants.CmsPublicKey; put
# cms-file-public.txt there to have the app's file requests open here).
if [ ! -f cms-file.key ]; then
  openssl genpkey -algorithm RSA -pkeyopt rsa_keygen_bits:4096 -out cms-file.key 2>/dev/null
  chmod 600 cms-file.key
fi
openssl pkey -in cms-file.key -pubout -outform DER 2>/dev/null | base64 -w0 > cms-file-public.txt

if [ "$trust" = 1 ]; then
  target=/usr/local/share/ca-certificates/whitelabel-cms-stand-in-ca.crt
  if ! cmp -s ca.crt "$target" 2>/dev/null; then
    cp ca.crt "$target"
    update-ca-certificates >/dev/null 2>&1
  fi
fi

echo "CA:          $out/ca.crt$([ "$trust" = 1 ] && echo ' (trusted by this machine)')"
echo "Certificate: $out/cms.crt  subject: $(openssl x509 -in cms.crt -noout -subject -nameopt RFC2253 | sed 's/^subject=//')  hosts: $hosts"
echo "File key:    $out/cms-file.key  (public: $out/cms-file-public.txt)"
