#!/usr/bin/env bash
# Starts the stand-in content server (stubs/server on 127.0.0.1) and mail server (stubs/mail), then the
# program; the console reads commands from standard input (or from the file given as the first argument).
set -euo pipefail
cd "$(dirname "$0")"
PORT="${ANATOMY_SERVER_PORT:-8000}"
export ANATOMY_SMTP="${ANATOMY_SMTP:-127.0.0.1:2525}" ANATOMY_MAIL="${ANATOMY_MAIL:-mail}"
export SSL_CERT_FILE="$(realpath -m "$ANATOMY_MAIL")/cert.pem"
dotnet build stubs/mail -v q -nologo >/dev/null
python3 -m http.server "$PORT" --bind 127.0.0.1 --directory stubs/server >/dev/null 2>&1 &
SERVER=$!
dotnet stubs/mail/bin/Debug/net10.0/MailServer.dll >/dev/null 2>&1 &
trap "kill $SERVER $! 2>/dev/null" EXIT
export ANATOMY_SERVER="${ANATOMY_SERVER:-http://127.0.0.1:$PORT/}"
export ANATOMY_HOSTS="${ANATOMY_HOSTS:-content.example=127.0.0.1:$PORT}"
dotnet build Anatomy.csproj -v q -nologo >/dev/null
for i in $(seq 50); do python3 -c "import urllib.request;urllib.request.urlopen('$ANATOMY_SERVER'+'text.txt')" 2>/dev/null && break; sleep 0.1; done
dotnet bin/Debug/net10.0/Anatomy.dll "$@"
