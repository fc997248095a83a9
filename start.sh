#!/bin/bash
# Builds the reports and serves them on http://localhost:8080 (MariaDB, fastcgi-mono-server4, nginx).
# ./start.sh stop stops what it started.
set -e
cd "$(dirname "$0")"
mkdir -p run
if [ -f run/fastcgi.pid ]; then
    kill "$(cat run/fastcgi.pid)" 2>/dev/null || true
    rm -f run/fastcgi.pid
fi
if [ -f run/nginx.pid ]; then
    nginx -p "$PWD/" -c conf/nginx.conf -s stop 2>/dev/null || true
fi
if [ -f run/mariadb.started ] && [ "$1" = "stop" ]; then
    service mariadb stop
    rm -f run/mariadb.started
fi
if [ "$1" = "stop" ]; then
    exit 0
fi

dotnet build src/PROJETO.csproj -nologo -v quiet
if ! mysqladmin ping >/dev/null 2>&1; then
    service mariadb start
    touch run/mariadb.started
fi
mysql -e "CREATE DATABASE IF NOT EXISTS bririvik_quarerex; CREATE USER IF NOT EXISTS 'bririvik'@'localhost' IDENTIFIED BY 'bririvik'; GRANT ALL ON bririvik_quarerex.* TO 'bririvik'@'localhost';"
mysql bririvik_quarerex < src/App_Data/bririvik_quarerex.sql

fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 > run/fastcgi.log 2>&1 &
echo $! > run/fastcgi.pid
nginx -p "$PWD/" -c conf/nginx.conf
for i in $(seq 60); do
    if curl -sf -o /dev/null http://localhost:8080/Login.aspx; then
        echo "Reports: http://localhost:8080/Login.aspx"
        echo "Stop: ./start.sh stop"
        exit 0
    fi
    sleep 1
done
echo "http://localhost:8080/Login.aspx does not answer; see run/" >&2
exit 1
