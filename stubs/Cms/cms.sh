#!/usr/bin/env bash
# Stand-in for the maker's CMS server (not served here): starts and stops the local CMS stand-in.
#
#   stubs/Cms/cms.sh start [--AppControl=blocked ...]   build, start in the background, wait until it answers
#   stubs/Cms/cms.sh stop                                stop the one started here (pid in stubs/Cms/cms.pid)
#   stubs/Cms/cms.sh status
#
# CMS_URL (default https://localhost:44380) must match the CMS Dns in the app's Environment.json.
# Run make-certs.sh first (once per machine). Output goes to stubs/Cms/cms.log.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
url="${CMS_URL:-https://localhost:44380}"
pidfile="$here/cms.pid"
log="$here/cms.log"

running() { [ -f "$pidfile" ] && kill -0 "$(cat "$pidfile")" 2>/dev/null; }

answers() { curl -sf --max-time 2 --cacert "$here/certs/ca.crt" "$url/" >/dev/null 2>&1; }

case "${1:-}" in
  start)
    shift
    if running; then echo "CMS stand-in already running (pid $(cat "$pidfile"))"; exit 0; fi
    [ -f "$here/certs/cms.crt" ] || { echo "No certificate: run $here/make-certs.sh first" >&2; exit 1; }
    dotnet build "$here/Cms.csproj" -nologo -v q -clp:ErrorsOnly >/dev/null || { echo "CMS stand-in does not build" >&2; exit 1; }
    cd "$here"
    nohup dotnet "$here/bin/Debug/net10.0/Cms.dll" --Urls="$url" "$@" >"$log" 2>&1 &
    echo $! > "$pidfile"
    for _ in $(seq 1 60); do
      if answers; then echo "CMS stand-in running at $url (pid $(cat "$pidfile"), log $log)"; exit 0; fi
      running || break
      sleep 0.5
    done
    echo "CMS stand-in did not start; see $log" >&2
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
      echo "CMS stand-in stopped"
    else
      echo "CMS stand-in not running"
    fi
    rm -f "$pidfile"
    ;;
  status)
    if running && answers; then echo "running at $url (pid $(cat "$pidfile"))"; else echo "not running"; exit 1; fi
    ;;
  *)
    echo "usage: $0 start [--Setting=value ...] | stop | status" >&2
    exit 2
    ;;
esac
