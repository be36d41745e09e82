#!/usr/bin/env bash
# Stand-in for the vendor's update server, which can't be had here: a plain static file server
# (Python's http.server over TLS) on 127.0.0.1:443, serving www/Apps/eMailStar/update/version.txt
# (version line, news line) and update.zip, which holds that version.txt as the new program files
# would. Its certificate for updates.example is made in tls/ on the first start; the machine that
# runs the program must trust it (see the README). Its subject carries the time it was made: Mono's
# store files certificates by subject, and one replacing another of the same subject is dropped.
# Usage: bash stubs/update-server.sh [version] [news]   (version defaults to 1.0.0, the program's own)
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir="$here/www/Apps/eMailStar/update"
mkdir -p "$dir" "$here/tls"
[ -f "$here/tls/cert.pem" ] || openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=updates.example/OU=$(date +%s)" \
    -addext subjectAltName=DNS:updates.example -keyout "$here/tls/key.pem" -out "$here/tls/cert.pem" 2>/dev/null
printf '%s\n%s\n' "${1:-1.0.0}" "${2:-No news}" > "$dir/version.txt"
(cd "$dir" && rm -f update.zip && python3 -m zipfile -c update.zip version.txt)
exec python3 - "$here/www" "$here/tls" <<'PY'
import functools, http.server, ssl, sys
server = http.server.ThreadingHTTPServer(("127.0.0.1", 443),
    functools.partial(http.server.SimpleHTTPRequestHandler, directory=sys.argv[1]))
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
context.load_cert_chain(sys.argv[2] + "/cert.pem", sys.argv[2] + "/key.pem")
server.socket = context.wrap_socket(server.socket, server_side=True)
server.serve_forever()
PY
