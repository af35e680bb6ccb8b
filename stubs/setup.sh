#!/usr/bin/env bash
# Run as root. Installs the Debian packages that NEXUS needs, points timeclock.example and www.google.com
# at this machine, and starts the timeclock stand-in (timeclock_server.py) in the background unless it runs.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
packages="mono-devel libmono-system-windows-forms4.0-cil libgdiplus xvfb xauth"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages >/dev/null
fi
grep -q '^127.0.0.1 timeclock.example www.google.com$' /etc/hosts || echo '127.0.0.1 timeclock.example www.google.com' >> /etc/hosts
if ! (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null; then
  nohup python3 "$here/timeclock_server.py" > "${TMPDIR:-/tmp}/timeclock.log" 2>&1 &
  for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null && break; sleep 0.1; done
fi
echo "timeclock stand-in: http://timeclock.example/api/ (log: ${TMPDIR:-/tmp}/timeclock.log)"
