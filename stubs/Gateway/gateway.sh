#!/usr/bin/env bash
# Stand-in for the insurer's API gateway and the back end behind it (not served here): starts and
# stops the local gateway stand-in.
#
#   stubs/Gateway/gateway.sh start     build, start in the background, wait until it answers
#   stubs/Gateway/gateway.sh stop      stop the one started here (pid in stubs/Gateway/gateway.pid)
#   stubs/Gateway/gateway.sh status
#
# GATEWAY_URL (default https://localhost:44381) must match the ServerEndpoint of the app's
# mag_config*.json. It serves with the CMS stand-in's certificate: run stubs/Cms/make-certs.sh first.
here="$(cd "$(dirname "$0")" && pwd)"
exec bash "$here/../standin.sh" "$here" Gateway "${GATEWAY_URL:-https://localhost:44381}" "$@"
