#!/bin/bash
# Builds the site and serves it at http://127.0.0.1:$PORT (8080 unless PORT is set) until stopped:
# fastcgi-mono-server4 runs the application on PORT+1, nginx passes it every request.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
dotnet build src -nologo -v q
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; rm -rf "$run"' EXIT
trap 'exit' INT TERM
cat > "$run/nginx.conf" <<CONF
user root;
daemon off;
pid nginx.pid;
error_log stderr;
events {}
http {
    client_body_temp_path body;
    client_max_body_size 0;
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        root $PWD/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$((PORT + 1));
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:$((PORT + 1)) &
nginx -p "$run" -c nginx.conf -e stderr &
wait -n
