#!/usr/bin/env bash
# Builds CC File Hidden.exe, CCFH.exe and CacheCleaner.exe into install/, lays out what Mono on
# Linux needs there, and runs the tests under xunit.console.exe (a display is needed: see README).
set -euo pipefail
cd "$(dirname "$0")"

dotnet build tests/CCFileHidden.Tests/CCFileHidden.Tests.csproj -c Release -nologo -v q

# Linux only: the user32 stand-in, and a second copy of each image under its backslash path as its
# one file name, since libgdiplus opens image paths as given (MONO_IOMAP does not reach it).
literal_copies() { # $1 = folder, $2 = name of its Resources folder
  (cd "$1" && find "$2" -type f | while read -r f; do cp "$f" "$(printf %s "$f" | tr / '\\')"; done)
}
gcc -shared -fPIC -o install/libuser32.so stubs/user32/user32.c
cp install/libuser32.so tests/out/
literal_copies install Resources
literal_copies tests/out xunit.console.exeResources

# The tests keep their saved options and files under a home folder of their own.
rm -rf tests/out/home && mkdir -p tests/out/home
(cd tests/out && HOME="$PWD/home" MONO_IOMAP=all mono xunit.console.exe CCFileHidden.Tests.dll -noappdomain -parallel none)
