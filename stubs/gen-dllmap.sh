#!/usr/bin/env bash
# Writes the Mono dllmap (System.Data.SQLite.dll.config) that sends each hashed entry that
# System.Data.SQLite.dll imports from SQLite.Interop.dll to a library and function: the functions
# that libsqlite3 lacks to the stand-in library $2 (sqlite_interop.c), the rest to libsqlite3.
# An entry that several methods share goes where its first method goes.
# Usage: gen-dllmap.sh System.Data.SQLite.dll libsqliteinterop.so > System.Data.SQLite.dll.config
set -euo pipefail
monodis --implmap "$1" | awk -v own="$2" '
    BEGIN { print "<configuration>\n  <dllmap dll=\"SQLite.Interop.dll\">" }
    / SQLite\.Interop\.dll\)$/ {
        name = $0; sub(/\(.*/, "", name); sub(/.*::/, "", name)
        entry = $(NF - 1); sub(/^\(/, "", entry)
        if (entry in seen) next
        seen[entry] = 1
        lib = name ~ /_interop$|^interop_|^sqlite3_config_|^sqlite3_db_config_/ ? own : "libsqlite3.so.0"
        printf "    <dllentry dll=\"%s\" name=\"%s\" target=\"%s\"/>\n", lib, entry, name
    }
    END { print "  </dllmap>\n</configuration>" }'
