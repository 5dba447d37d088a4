#!/bin/sh
# Instala o que falta, compila e inicia o site em http://127.0.0.1:8080 (nginx + fastcgi-mono-server4)
# com o PostgreSQL no lugar do SQL Server e a pasta listada C:/teste na raiz do repositório.
set -e
cd "$(dirname "$0")"
dpkg -s mono-complete mono-fastcgi-server4 nginx postgresql >/dev/null 2>&1 ||
    { apt-get update && apt-get install -y mono-complete mono-fastcgi-server4 nginx postgresql; }
dotnet build src/CubeServiceControlWeb
service postgresql start
runuser -u postgres -- psql -c "CREATE ROLE cubeservicecontrol LOGIN PASSWORD 'cubeservicecontrol'" 2>/dev/null || true
runuser -u postgres -- createdb -O cubeservicecontrol cubeservicecontrol 2>/dev/null || true
PGPASSWORD=cubeservicecontrol psql -q -h 127.0.0.1 -U cubeservicecontrol -f src/CubeServiceControlWeb/CubeServiceControl.sql
mkdir -p C:/teste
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
