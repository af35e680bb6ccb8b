#!/usr/bin/env bash
# Run as root. Installs the Debian packages that NEXUS needs, points timeclock.example and www.google.com
# at this machine, makes a certificate for timeclock.example that Mono trusts, and starts the timeclock
# stand-in (timeclock_server.py, HTTPS on port 443) in the background unless it runs.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
packages="mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth openssl"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
fi
grep -q '^127.0.0.1 timeclock.example www.google.com$' /etc/hosts || echo '127.0.0.1 timeclock.example www.google.com' >> /etc/hosts
cert=${TMPDIR:-/tmp}/timeclock trusted=/usr/local/share/ca-certificates/timeclock.example.crt
if [ ! -f "$cert.key" ] || ! cmp -s "$cert.crt" "$trusted"; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj /CN=timeclock.example \
    -addext subjectAltName=DNS:timeclock.example -keyout "$cert.key" -out "$cert.crt" 2>/dev/null
  cp "$cert.crt" "$trusted" && update-ca-certificates >/dev/null 2>&1  # its mono-keystore hook runs cert-sync
fi
if ! (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null; then
  nohup python3 "$here/timeclock_server.py" > "${TMPDIR:-/tmp}/timeclock.log" 2>&1 &
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && break; sleep 0.1; done
fi
echo "timeclock stand-in: https://timeclock.example/api/ (log: ${TMPDIR:-/tmp}/timeclock.log)"
