#!/bin/bash
# Installs and starts what the site runs on, builds it and serves it at http://127.0.0.1:8080/Test.aspx.
# "bash run.sh test" then runs the tests against it.
set -e
cd "$(dirname "$0")"
if ! command -v fastcgi-mono-server4 nginx mariadb memcached > /dev/null; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-devel mono-fastcgi-server4 nginx-light mariadb-server memcached
fi
service mariadb start
mariadb < db/schema.sql
service memcached start
dotnet build src/AWSProject.csproj
cat > /etc/nginx/conf.d/awsproject.conf <<CONF
server {
    listen 127.0.0.1:8080;
    root $PWD/src;
    location / {
        fastcgi_pass 127.0.0.1:9000;
        include /etc/nginx/fastcgi_params;
        fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        fastcgi_param PATH_INFO "";
    }
}
CONF
nginx -s reload 2> /dev/null || nginx
while pkill -f fastcgi-mono-server4; do sleep 1; done
nohup fastcgi-mono-server4 /applications=/:$PWD/src/ /socket=tcp:127.0.0.1:9000 > /tmp/awsproject.log 2>&1 &
timeout 300 bash -c "until curl -sf -o /dev/null http://127.0.0.1:8080/Login.aspx; do sleep 2; done"
if [ "$1" = test ]; then
    dotnet test tests
fi
