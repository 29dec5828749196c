#!/bin/sh
# Builds each native stand-in: every folder stubs/<Name>/ holding C files becomes
# stubs/lib/lib<Name>.so, which Mono's probing finds beside the assembly for DllImport("<Name>")
# and DllImport("<Name>.dll"). With arguments, only the folders named are built.
set -e
cd "$(dirname "$0")"
mkdir -p lib
[ $# -gt 0 ] || set -- */
for d in "$@"; do
  n=${d%/}
  ls "$n"/*.c >/dev/null 2>&1 || continue
  gcc -shared -fPIC -O1 -o "lib/lib$n.so" "$n"/*.c
done
