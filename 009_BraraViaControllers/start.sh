#!/usr/bin/env bash
# Starts the web app on 127.0.0.1: builds it and the ERP API stand-in, creates the sample
# databases, starts the stand-in, Mono's FastCGI server and nginx, and prints the page's URL.
# Run as root; run again to restart. Logs and nginx's files go to /tmp/braravia.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
run=/tmp/braravia
mkdir -p "$run"
dotnet build "$here/BraraViaControllers.csproj" -nologo -v q
dotnet build "$here/../stubs/ErpApi/ErpApi.csproj" -nologo -v q
bash "$here/Sql/setup.sh"
for pid in "$run"/*.pid; do [ -f "$pid" ] && { kill "$(cat "$pid")" 2>/dev/null || true; rm -f "$pid"; }; done
sleep 1
nohup mono "$here/../stubs/ErpApi/bin/Debug/net48/ErpApi.exe" http://127.0.0.1:18090/ 36 > "$run/erpapi.log" 2>&1 &
echo $! > "$run/erpapi.pid"
nohup fastcgi-mono-server4 /applications=/:"$here" /socket=tcp:127.0.0.1:19000 > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
cat > "$run/nginx.conf" <<EOF
daemon off;
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
    access_log $run/nginx-access.log;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    server {
        listen 127.0.0.1:18080;
        root $here;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:19000;
        }
    }
}
EOF
nohup nginx -c "$run/nginx.conf" -p "$run" > "$run/nginx.log" 2>&1 &
# FastCGI takes a few seconds to listen: print the URL once it does.
for i in $(seq 60); do (exec 3<>/dev/tcp/127.0.0.1/19000) 2>/dev/null && break; sleep 1; done
echo "http://127.0.0.1:18080/PridaviaProduction/ProductionBatchOrderCreation?CompanyId=36"
