#!/bin/sh
# Builds src once, then runs the program in a fresh folder as a script does: one check a job.
cd "$(dirname "$0")/.." && dotnet build src -v q -nologo || exit 1
dll=$PWD/src/bin/Debug/net10.0/iceCreateFile.dll
cd "$(mktemp -d)" || exit 1
passed=0 failed=0
run() { out=$(dotnet "$dll" "$@" </dev/null); code=$?; }
check() {
  if $1; then passed=$((passed + 1)); else failed=$((failed + 1)); printf 'FAIL %s: %s\n' "$1" "$out"; fi
}
create() {
  echo text > old.txt
  for f in new.txt old.txt; do
    run $f
    [ "$out" = "Success $f was created." ] && [ $code = 0 ] && [ -f $f ] && [ ! -s $f ] || return 1
  done
}
no_argument() {
  run
  [ "$out" = "Fail. Cannot  continue no argument supplied. Exiting" ] && [ $code = 99 ]
}
device_check() {
  run sub/DeviceCheck.TXT
  [ "$out" = 'Success C:\rs-pkgs\devicecheck.txt was created.' ] && [ -f 'C:\rs-pkgs\devicecheck.txt' ]
}
failure() {
  run missing/file.txt
  case $out in *Success*) return 1 ;; *DirectoryNotFoundException*) [ $code = 1 ] ;; *) return 1 ;; esac
}
for job in create no_argument device_check failure; do check $job; done
echo "$passed passed, $failed failed"
[ $failed = 0 ]
