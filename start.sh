#!/bin/sh
# Instala o que falta, compila e inicia o site em http://127.0.0.1:8080 (nginx + fastcgi-mono-server4).
set -e
cd "$(dirname "$0")"
dpkg -s mono-complete mono-fastcgi-server4 nginx >/dev/null 2>&1 ||
    { apt-get update && apt-get install -y mono-complete mono-fastcgi-server4 nginx; }
dotnet build src/CubeServiceControlWeb
pkill -f fastcgi-mono-server4 || true
nginx -p "$PWD/" -c nginx.conf -s stop 2>/dev/null || true
nohup fastcgi-mono-server4 /applications=/:"$PWD/src/CubeServiceControlWeb" /socket=tcp:127.0.0.1:9000 >/tmp/cubeservicecontrol.log 2>&1 &
sleep 1
nginx -p "$PWD/" -c nginx.conf
for i in $(seq 60); do
    curl -sf -o /dev/null http://127.0.0.1:8080/Login2.aspx && exit 0
    sleep 2
done
echo "O site não respondeu; ver /tmp/cubeservicecontrol.log" >&2
exit 1
