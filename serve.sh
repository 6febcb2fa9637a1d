#!/usr/bin/env bash
# Builds the back end and serves it at http://127.0.0.1:$CHAT_PORT/Chat/ChatServer.svc:
# nginx in front (in place of IIS), passing requests over FastCGI to fastcgi-mono-server4.
# Without arguments it serves until stopped; with a command, it runs that command once the
# service answers, then stops, exiting with the command's status.
set -u
port=${CHAT_PORT:-8080}
src=$(cd "$(dirname "$0")/WCFChat.Web" && pwd)
dotnet build "$src/WCFChat.Web.csproj" -nologo -v q || exit 1
run=$(mktemp -d)
chmod 755 "$run"

cat >"$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:$port;
        location /Chat/ {
            alias $src/;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$request_filename;
            fastcgi_pass 127.0.0.1:$((port + 1));
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/Chat:"$src" /socket=tcp:127.0.0.1:$((port + 1)) &
mono_pid=$!
nginx -e "$run/error.log" -c "$run/nginx.conf" -g 'daemon off;' &
nginx_pid=$!
trap 'kill $mono_pid $nginx_pid 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 130' INT TERM

if [ $# -eq 0 ]; then
    wait -n
    exit
fi
for _ in $(seq 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$port/Chat/ChatServer.svc" && break
    sleep 1
done
"$@"
