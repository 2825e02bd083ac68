#!/bin/sh
# Stand-in for SQLite.Interop, which no registry serves for Linux on Arm: builds it where the machine is not
# x64 (053_ValmeDorData.csproj calls this). Usage: build.sh OUTPUT_DIR PATH/TO/System.Data.SQLite.dll
# 1. SQLite.Interop.dll: SQLite.Interop.c, compiled with gcc against the system's libsqlite3.so.0.
# 2. System.Data.SQLite.dll.config: Mono's map from each entry point that the managed provider imports from
#    SQLite.Interop.dll (under a hashed name) to the plain SQLite function in libsqlite3.so.0, or to the
#    "_interop" function of the stand-in; it is read off the provider's own metadata with monodis.
set -e
out="$1"
managed="$2"
here="$(dirname "$0")"
mkdir -p "$out"
gcc -shared -fPIC -O2 -o "$out/SQLite.Interop.dll" "$here/SQLite.Interop.c" -l:libsqlite3.so.0
{
  echo '<configuration>'
  echo '  <dllmap dll="SQLite.Interop.dll" target="SQLite.Interop.dll">'
  monodis --implmap "$managed" | sed -n -E 's/.*::([A-Za-z0-9_]+)\(.*\) [0-9]+ \(([A-Za-z0-9_]+) SQLite\.Interop\.dll\).*/\1 \2/p' |
  while read -r method entry; do
    case "$method" in
      *_interop|interop_*) lib="SQLite.Interop.dll"; target="$method" ;;
      sqlite3_config_*) lib="libsqlite3.so.0"; target="sqlite3_config" ;;
      sqlite3_db_config_*) lib="libsqlite3.so.0"; target="sqlite3_db_config" ;;
      sqlite3_bind_uint) lib="libsqlite3.so.0"; target="sqlite3_bind_int" ;;
      sqlite3_bind_uint64) lib="libsqlite3.so.0"; target="sqlite3_bind_int64" ;;
      sqlite3_db_filename_bytes) lib="libsqlite3.so.0"; target="sqlite3_db_filename" ;;
      *) lib="libsqlite3.so.0"; target="$method" ;;
    esac
    echo "    <dllentry dll=\"$lib\" name=\"$entry\" target=\"$target\" />"
  done
  echo '  </dllmap>'
  echo '</configuration>'
} > "$out/System.Data.SQLite.dll.config"
