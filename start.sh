#!/usr/bin/env bash
# Builds the site and serves it on 127.0.0.1:PORT (first argument, default 8080) in the foreground:
# nginx takes the requests and hands them to fastcgi-mono-server4 on PORT+1. nginx also serves the
# payment stand-in at /paypal-stand-in/, which takes no payment and answers "not paid".
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-8080}
fastcgi_port=$((port + 1))
dotnet build --nologo -v q "$here/src/Melreza.WebStore.StarterSite.Web.csproj" >&2
run=$(mktemp -d)
cat > "$run/nginx.conf" <<EOF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $here/src;
        location /paypal-stand-in/ {
            default_type text/plain;
            return 200 "not paid\n";
        }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$fastcgi_port;
        }
    }
}
EOF
fastcgi-mono-server4 /applications=/:"$here/src" /socket=tcp:127.0.0.1:$fastcgi_port &
fastcgi=$!
nginx -c "$run/nginx.conf" -p "$run" &
web=$!
trap 'kill $fastcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT INT TERM
wait -n
