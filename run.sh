#!/usr/bin/env bash
# SolmeNix API.  ./run.sh test: prepara, compila e roda os testes.  ./run.sh start: prepara e serve a API em http://127.0.0.1:8080/
set -e
cd "$(dirname "$0")"

faltam=$(for p in mono-complete mono-fastcgi-server4 nginx-light mariadb-server; do dpkg -s $p >/dev/null 2>&1 || echo $p; done)
if [ -n "$faltam" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $faltam >/dev/null
fi
stubs/oracle-db.sh

case "$1" in
    test)
        dotnet build tests/SolmeNix.Tests/SolmeNix.Tests.csproj -nologo -v q
        nuget=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
        mono "$nuget/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/SolmeNix.Tests/bin/Debug/net48/SolmeNix.Tests.dll | tee .test.log
        rc=${PIPESTATUS[0]}
        sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' .test.log |
            while read total erros falhas pulados; do echo "$((total - erros - falhas - pulados)) passed, $((erros + falhas)) failed, $pulados skipped"; done
        exit $rc
        ;;
    start)
        dotnet build src/SolmeNix.Api/SolmeNix/SolmeNix.csproj -nologo -v q
        fastcgi=$(sed -n 's/^ *fastcgi_pass *\(.*\):\([0-9]*\);.*/\1:\2/p' nginx.conf)
        fastcgi-mono-server4 /applications=/:"$PWD/src/SolmeNix.Api/SolmeNix" /socket=tcp:"${fastcgi%:*}":"${fastcgi##*:}" &
        trap "kill $! 2>/dev/null" EXIT
        mkdir -p .nginx/tmp
        nginx -p "$PWD/.nginx/" -c "$PWD/nginx.conf" -g 'daemon off;'
        ;;
    *)
        echo "uso: ./run.sh test | ./run.sh start" >&2
        exit 2
        ;;
esac
