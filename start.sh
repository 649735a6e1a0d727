#!/bin/bash
# Builds the control panel and serves it on 127.0.0.1:$PORT (default 8080): fastcgi-mono-server4
# behind nginx, both stopped when this script ends. The registry seed is copied to a scratch
# folder ($RUN_DIR, a new temporary one unless set) that MONO_REGISTRY_PATH points at.
set -e
cd "$(dirname "$0")"
ROOT="$PWD"
PORT="${PORT:-8080}"
RUN_DIR="${RUN_DIR:-$(mktemp -d)}"

dotnet build src/Minonex.CP.csproj -nologo -v q

mkdir -p "$RUN_DIR/registry" "$RUN_DIR/nginx"
cp -r registry/. "$RUN_DIR/registry/"
export MONO_REGISTRY_PATH="$RUN_DIR/registry"

cat > "$RUN_DIR/nginx.conf" <<CONF
daemon off;
master_process off;
pid $RUN_DIR/nginx.pid;
error_log $RUN_DIR/nginx/error.log;
events { }
http {
	access_log off;
	client_body_temp_path $RUN_DIR/nginx/body;
	fastcgi_temp_path $RUN_DIR/nginx/fastcgi;
	proxy_temp_path $RUN_DIR/nginx/proxy;
	uwsgi_temp_path $RUN_DIR/nginx/uwsgi;
	scgi_temp_path $RUN_DIR/nginx/scgi;
	server {
		listen 127.0.0.1:$PORT;
		root $ROOT/src;
		location / {
			include /etc/nginx/fastcgi_params;
			fastcgi_param PATH_INFO "";
			fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
			fastcgi_pass unix:$RUN_DIR/fastcgi.sock;
		}
	}
}
CONF

fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=unix:"$RUN_DIR/fastcgi.sock" &
FASTCGI=$!
nginx -c "$RUN_DIR/nginx.conf" &
NGINX=$!
trap 'kill $FASTCGI $NGINX 2>/dev/null; wait' EXIT
trap 'exit 0' INT TERM
echo "Serving http://127.0.0.1:$PORT/ (registry in $MONO_REGISTRY_PATH)"
wait
