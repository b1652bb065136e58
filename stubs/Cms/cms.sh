#!/usr/bin/env bash
# Stand-in for the maker's CMS server (not served here): starts and stops the local CMS stand-in.
#
#   stubs/Cms/cms.sh start [--AppControl=blocked ...]   build, start in the background, wait until it answers
#   stubs/Cms/cms.sh stop                                stop the one started here (pid in stubs/Cms/cms.pid)
#   stubs/Cms/cms.sh status
#
# CMS_URL (default https://localhost:44380) must match the CMS Dns in the app's Environment.json.
# Run make-certs.sh first (once per machine). Output goes to stubs/Cms/cms.log.
here="$(cd "$(dirname "$0")" && pwd)"
exec bash "$here/../standin.sh" "$here" Cms "${CMS_URL:-https://localhost:44380}" "$@"
