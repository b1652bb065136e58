#!/usr/bin/env bash
# Stand-in for the contact centre's chat server (not served here): starts and stops the local chat
# server stand-in.
#
#   stubs/Chat/chat.sh start     build, start in the background, wait until it answers
#   stubs/Chat/chat.sh stop      stop the one started here (pid in stubs/Chat/chat.pid)
#   stubs/Chat/chat.sh status
#
# CHAT_URL (default https://localhost:44382) must match the Dns of the GenesysEnvironments entries in
# the app's Environment.json. It serves with the CMS stand-in's certificate: run stubs/Cms/make-certs.sh first.
here="$(cd "$(dirname "$0")" && pwd)"
exec bash "$here/../standin.sh" "$here" Chat "${CHAT_URL:-https://localhost:44382}" "$@"
