#!/usr/bin/env bash
# Starts the program on this machine: builds it, starts the query server's stand-in with the
# sample records, points QueryUrl in the built YunDaKuaiDi.exe.config at it, puts stubs/ (the
# Explorer.exe stand-in) on PATH, runs the program with Mono, and stops the stand-in on exit.
set -e
cd "$(dirname "$0")"
dotnet build YunDaKuaiDi/YunDaKuaiDi.csproj
python3 stubs/query_server.py stubs/records.tsv 18090 &
server=$!
trap 'kill $server' EXIT
exe=YunDaKuaiDi/bin/Debug/net48/YunDaKuaiDi.exe
sed -i 's#key="QueryUrl" value="[^"]*"#key="QueryUrl" value="http://127.0.0.1:18090/wsd/kjcx/cxend.jsp?wen=LOCAL\&amp;jmm=LOCAL"#' "$exe.config"
PATH="$PWD/stubs:$PATH" MONO_IOMAP=all mono "$exe"
