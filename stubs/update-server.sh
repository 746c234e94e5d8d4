#!/bin/sh
# Stand-in for mineZo's update server (updates.editor-site.example): a folder served over HTTP on
# 127.0.0.1 by python3's http.server. It lays out soft/mineZo.exe from the build and, unless "new"
# is given, the marker soft/mineZo122 that says there is no newer version.
# Usage: stubs/update-server.sh PORT [new]
set -e
here=$(cd "$(dirname "$0")" && pwd)
root=$(mktemp -d)
mkdir "$root/soft"
cp "$here/../src/mineZo/bin/Debug/net48/mineZo.exe" "$root/soft/mineZo.exe"
[ "$2" = new ] || : > "$root/soft/mineZo122"
exec python3 -m http.server "$1" --bind 127.0.0.1 --directory "$root"
