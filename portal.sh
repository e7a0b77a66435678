#!/usr/bin/env bash
# Starts the portal: builds, lays out the site folder (Portal/site's markup and settings, Portal/src's
# code files, CysaTra's assembly with compaypal and the stand-ins in bin/), and runs nginx in front of
# fastcgi-mono-server4, with the PayPal stand-in beside it.
#   bash portal.sh [--port 8080] [--listen 127.0.0.1] [--data FILE] [--paypal-port 8099] [--gateway IP]
#                  [--config FILE] [--out DIR] [--no-build] [--detach]
#   bash portal.sh --stop [--out DIR]
# The login page is then at http://127.0.0.1:PORT/Login.aspx. --data names the access server
# stand-in's data file (default: the sample Portal/site/App_Data/SiteCafe.xml), --config the portal's
# configuration (default: the sample Portal/NePaGa/Config/Config/SCNepagaClientComConfig.config).
set -euo pipefail
ROOT=$(cd "$(dirname "$0")" && pwd)
PORT=8080; LISTEN=127.0.0.1; DATA=""; CONFIG=""; PAYPAL_PORT=8099; GATEWAY=127.0.0.1; OUT="$ROOT/out/portal"; BUILD=1; DETACH=0; STOP=0
while [ $# -gt 0 ]; do
    case "$1" in
        --port) PORT=$2; shift ;;
        --listen) LISTEN=$2; shift ;;
        --data) DATA=$(readlink -f "$2"); shift ;;
        --config) CONFIG=$(readlink -f "$2"); shift ;;
        --paypal-port) PAYPAL_PORT=$2; shift ;;
        --gateway) GATEWAY=$2; shift ;;
        --out) OUT=$(readlink -m "$2"); shift ;;
        --no-build) BUILD=0 ;;
        --detach) DETACH=1 ;;
        --stop) STOP=1 ;;
        *) echo "unknown argument $1" >&2; exit 2 ;;
    esac
    shift
done

stop() {
    [ -f "$OUT/nginx.conf" ] && nginx -c "$OUT/nginx.conf" -s stop 2>/dev/null || true
    for f in "$OUT"/*.pid; do [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null || true; done
}
if [ $STOP = 1 ]; then stop; exit 0; fi

if [ $BUILD = 1 ]; then
    dotnet build "$ROOT/Portal.slnx" -c Release -v q -nologo
fi
[ -d "$ROOT/node_modules/jquery-ui" ] || (cd "$ROOT" && npm ci --no-audit --no-fund)

stop
SITE="$OUT/site"
rm -rf "$OUT"; mkdir -p "$SITE/bin" "$SITE/Scripts" "$OUT/registry/LocalMachine/software/dralevio/sitecafe" "$OUT/tmp"
cp -r "$ROOT/Portal/site/." "$SITE/"
for f in "$ROOT"/Portal/src/*.aspx.cs; do
    case "$(basename "$f")" in
        Default.aspx.cs) cp "$f" "$SITE/Scripts/" ;;
        *) cp "$f" "$SITE/" ;;
    esac
done
cp "$ROOT"/CysaTra/bin/Release/*.dll "$ROOT"/FreeSites/bin/Release/FreeSites.dll "$SITE/bin/"
echo '<configuration><dllmap dll="e_sqlite3" target="libsqlite3.so.0"/></configuration>' > "$SITE/bin/System.Data.SQLite.dll.config"
# Global's inet_addr from Ws2_32.dll (the free sites' block list) is libc's, with the same signature.
echo '<configuration><dllmap dll="Ws2_32.dll" target="libc.so.6"/></configuration>' > "$SITE/bin/CysaTra.dll.config"
cp "$ROOT/node_modules/jquery/dist/jquery.min.js" "$ROOT/node_modules/jquery-ui/dist/jquery-ui.min.js" \
   "$ROOT/node_modules/jquery-ui/dist/themes/base/jquery-ui.min.css" "$SITE/Scripts/"
cp -r "$ROOT/node_modules/jquery-ui/dist/themes/base/images" "$SITE/Scripts/"
[ -n "$DATA" ] && cp "$DATA" "$SITE/App_Data/SiteCafe.xml"
sed -i -e "s#key=\"NPGDrv.GatewayIP\" value=\"[^\"]*\"#key=\"NPGDrv.GatewayIP\" value=\"$GATEWAY\"#" \
       -e "s#key=\"com.paypal.www.PayPalSvc\" value=\"[^\"]*\"#key=\"com.paypal.www.PayPalSvc\" value=\"http://127.0.0.1:$PAYPAL_PORT/\"#" "$SITE/web.config"

# k_Config and k_Database read the install folder from the registry value NePaGaInstallDir.
cp -r "$ROOT/Portal/NePaGa" "$OUT/NePaGa"
[ -n "$CONFIG" ] && cp "$CONFIG" "$OUT/NePaGa/Config/Config/SCNepagaClientComConfig.config"
printf '<values>\n<value name="NePaGaInstallDir"\ntype="string">%s</value>\n</values>\n' "$OUT/NePaGa" \
    > "$OUT/registry/LocalMachine/software/dralevio/sitecafe/values.xml"
export MONO_REGISTRY_PATH="$OUT/registry" MONO_IOMAP=all

FASTCGI_PORT=$((PORT > 55000 ? PORT - 10000 : PORT + 10000))
mono "$ROOT/stubs/PayPalStandIn/bin/Release/PayPalStandIn.exe" "$PAYPAL_PORT" > "$OUT/paypal.log" 2>&1 &
echo $! > "$OUT/paypal.pid"
fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$OUT/fastcgi.log" 2>&1 &
echo $! > "$OUT/fastcgi.pid"
cat > "$OUT/nginx.conf" <<CONF
worker_processes 1;
pid $OUT/nginx.pid;
error_log $OUT/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $OUT/tmp/body;
    fastcgi_temp_path $OUT/tmp/fastcgi;
    proxy_temp_path $OUT/tmp/proxy;
    uwsgi_temp_path $OUT/tmp/uwsgi;
    scgi_temp_path $OUT/tmp/scgi;
    server {
        listen $LISTEN:$PORT;
        root $SITE;
        location / {
            fastcgi_pass 127.0.0.1:$FASTCGI_PORT;
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
        }
    }
}
CONF
nginx -c "$OUT/nginx.conf"

# The first request compiles the site; wait until the login page answers.
HOST=$LISTEN; [ "$HOST" = 0.0.0.0 ] && HOST=127.0.0.1
for i in $(seq 1 120); do
    if curl -sf -o /dev/null -m 60 "http://$HOST:$PORT/Success.aspx"; then break; fi
    sleep 1
done
echo "Portal: http://$HOST:$PORT/Login.aspx (stop with: bash portal.sh --stop --out $OUT)"
if [ $DETACH = 0 ]; then
    trap stop EXIT INT TERM
    wait
fi
