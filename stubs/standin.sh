#!/usr/bin/env bash
# Starts and stops one of the local server stand-ins under stubs/ (the CMS, the gateway): builds it,
# runs it in the background at its address and waits until it answers over TLS from the local CA
# that stubs/Cms/make-certs.sh makes. Called by each stand-in's own script (cms.sh, gateway.sh):
#
#   stubs/standin.sh DIR NAME URL start [--Setting=value ...] | stop | status
#
# The pid goes to DIR/<name>.pid, the output to DIR/<name>.log (name in lower case).
set -euo pipefail
here="$1"; name="$2"; url="$3"; shift 3
ca="$(cd "$(dirname "$0")" && pwd)/Cms/certs"
lower="$(echo "$name" | tr '[:upper:]' '[:lower:]')"
pidfile="$here/$lower.pid"
log="$here/$lower.log"

running() { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }

answers() { curl -sf --max-time 2 --cacert "$ca/ca.crt" "$url/" >/dev/null 2>&1; }

case "${1:-}" in
  start)
    shift
    if running; then echo "$name stand-in already running (pid $(cat "$pidfile"))"; exit 0; fi
    [ -f "$ca/cms.crt" ] || { echo "No certificate: run stubs/Cms/make-certs.sh first" >&2; exit 1; }
    dotnet build "$here/$name.csproj" -nologo -v q -clp:ErrorsOnly >/dev/null || { echo "$name stand-in does not build" >&2; exit 1; }
    cd "$here"
    nohup dotnet "$here/bin/Debug/net10.0/$name.dll" --Urls="$url" "$@" >"$log" 2>&1 &
    echo $! > "$pidfile"
    for _ in $(seq 1 60); do
      if answers; then echo "$name stand-in running at $url (pid $(cat "$pidfile"), log $log)"; exit 0; fi
      running || break
      sleep 0.5
    done
    echo "$name stand-in did not start; see $log" >&2
    tail -n 20 "$log" >&2 || true
    running && kill "$(cat "$pidfile")" 2>/dev/null || true
    rm -f "$pidfile"
    exit 1
    ;;
  stop)
    if running; then
      pid="$(cat "$pidfile")"
      kill "$pid"
      for _ in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
      kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null || true
      echo "$name stand-in stopped"
    else
      echo "$name stand-in not running"
    fi
    rm -f "$pidfile"
    ;;
  status)
    if running && answers; then echo "running at $url (pid $(cat "$pidfile"))"; else echo "not running"; exit 1; fi
    ;;
  *)
    echo "usage: $0 DIR NAME URL start [--Setting=value ...] | stop | status" >&2
    exit 2
    ;;
esac
