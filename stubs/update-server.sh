#!/usr/bin/env bash
# Stand-in for the vendor's update server, which can't be had here: a plain static file server
# (Python's http.server) on 127.0.0.1:80, serving www/Apps/eMailStar/update/version.txt (version
# line, news line) and update.zip, which holds that version.txt as the new program files would.
# Usage: bash stubs/update-server.sh [version] [news]   (version defaults to 1.0.0, the program's own)
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir="$here/www/Apps/eMailStar/update"
mkdir -p "$dir"
printf '%s\n%s\n' "${1:-1.0.0}" "${2:-No news}" > "$dir/version.txt"
(cd "$dir" && rm -f update.zip && python3 -m zipfile -c update.zip version.txt)
exec python3 -m http.server 80 --bind 127.0.0.1 --directory "$here/www"
