#!/usr/bin/env bash
# The back end's services: install (Debian packages), start (MariaDB with the NORTHWND database, the
# Membership table, the site under fastcgi-mono-server4 behind nginx on localhost:8087), stop.
set -euo pipefail
cd "$(dirname "$0")"
site=UploadRIAServices.Web
run=run
case "${1:-}" in
install)
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete mono-fastcgi-server4 nginx mariadb-server sqlite3 curl >/dev/null
    ;;
start)
    service mariadb start
    mariadb -e "CREATE DATABASE IF NOT EXISTS NORTHWND;
        CREATE USER IF NOT EXISTS northwind@localhost IDENTIFIED BY 'northwind';
        GRANT ALL ON NORTHWND.* TO northwind@localhost;"
    mariadb NORTHWND < $site/App_Data/NORTHWND.sql
    sqlite3 $site/App_Data/aspnetdb.sqlite < $site/App_Data/aspnetdb.sql
    dotnet build $site/UploadRIAServices.Web.csproj -nologo -v q
    mkdir -p $run
    nohup fastcgi-mono-server4 /applications=/:"$PWD/$site" /socket=tcp:127.0.0.1:9087 > $run/fastcgi.log 2>&1 &
    echo $! > $run/fastcgi.pid
    nginx -p "$PWD/$run" -c ../nginx.conf
    for _ in $(seq 60); do
        curl -sf -o /dev/null -d '<GetUsers/>' http://localhost:8087/UploadRIAServices-Web-UserRegistrationService.svc/GetUsers && exit 0
        sleep 2
    done
    echo "the site did not answer; see $run/fastcgi.log" >&2
    exit 1
    ;;
stop)
    nginx -p "$PWD/$run" -c ../nginx.conf -s stop || true
    kill "$(cat $run/fastcgi.pid)" 2>/dev/null || true
    service mariadb stop
    ;;
*)
    echo "usage: site.sh install|start|stop" >&2
    exit 2
    ;;
esac
