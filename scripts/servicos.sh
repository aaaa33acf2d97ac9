# Starts on 127.0.0.1 what the program needs, for test.sh and start.sh (sourced by both);
# parar_servicos stops what was started here. Everything lives under .run/.
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="$RAIZ/.run"
PIDS=()
PORTA_WEB="${PORTA_WEB:-8080}"
PORTA_FASTCGI="${PORTA_FASTCGI:-9000}"
export URL_BASE="http://127.0.0.1:$PORTA_WEB"
export PASTA_WEB="$RAIZ/src/CybeTo.Api"
export PASTA_EMAILS="$RUN/emails"

# One value of the connection string "Connection" in the program's Web.config, e.g. Port.
conexao() {
    sed -n 's/.*name="Connection" connectionString="\([^"]*\)".*/\1/p' "$RAIZ/src/CybeTo.Api/Web.config" \
        | tr ';' '\n' | sed -n "s/^$1=//p"
}

esperar() {  # command that answers once the service is up
    for _ in $(seq 120); do "$@" >/dev/null 2>&1 && return 0; sleep 0.5; done
    echo "not up: $*" >&2; return 1
}

# MariaDB with lower_case_table_names=1 (NO_NULL_COLLATION_IDS lets MySql.Data 6.9 read its
# collations), the database, the user of Web.config and the schema.
# With "limpo" the database is dropped first.
iniciar_banco() {
    local dados="$RUN/mariadb" socket="$RUN/mariadb.sock"
    mkdir -p "$RUN"
    if ! mariadb-admin --socket="$socket" -uroot ping >/dev/null 2>&1; then
        [ -d "$dados/mysql" ] || mariadb-install-db --no-defaults --datadir="$dados" --user="$(id -un)" \
            --auth-root-authentication-method=normal >"$RUN/mariadb-install.log" 2>&1
        mariadbd --no-defaults --datadir="$dados" --user="$(id -un)" --socket="$socket" --pid-file="$RUN/mariadb.pid" \
            --bind-address=127.0.0.1 --port="$(conexao Port)" --skip-name-resolve --lower-case-table-names=1 \
            --old-mode=UTF8_IS_UTF8MB3,NO_NULL_COLLATION_IDS \
            >"$RUN/mariadb.log" 2>&1 &
        PIDS+=($!)
        esperar mariadb-admin --socket="$socket" -uroot ping
    fi
    {
        [ "${1:-}" = limpo ] && echo "DROP DATABASE IF EXISTS cloudnfesatcfe;"
        echo "CREATE USER IF NOT EXISTS '$(conexao Uid)'@'127.0.0.1' IDENTIFIED BY '$(conexao Pwd)';"
        echo "GRANT ALL ON cloudnfesatcfe.* TO '$(conexao Uid)'@'127.0.0.1';"
        cat "$RAIZ/src/CybeTo.Infra.Contexto/sql/cloudnfesatcfe.sql"
    } | mariadb --socket="$socket" -uroot
}

# The stand-in for ReceitaWS, ViaCEP and SendGrid, on the port that Web.config's ViaCEP names;
# it keeps each mail it accepts in $PASTA_EMAILS.
iniciar_externos() {
    local porta
    porta=$(sed -n 's/.*key="ViaCEP" value="http:\/\/127.0.0.1:\([0-9]*\)".*/\1/p' "$PASTA_WEB/Web.config")
    mono "$RAIZ/stubs/ServicosExternos/bin/ServicosExternos.exe" "$porta" "$PASTA_EMAILS" >"$RUN/externos.log" 2>&1 &
    PIDS+=($!)
    esperar curl -s -o /dev/null "http://127.0.0.1:$porta/"
}

# The web part under fastcgi-mono-server4, behind nginx on $URL_BASE; up once GetStates answers.
iniciar_web() {
    local web="$PASTA_WEB" ng="$RUN/nginx"
    mkdir -p "$ng/tmp"
    cat >"$ng/nginx.conf" <<CONF
daemon off;
worker_processes 1;
pid $ng/nginx.pid;
error_log $ng/error.log;
events { worker_connections 256; }
http {
    access_log $ng/access.log;
    client_body_temp_path $ng/tmp; fastcgi_temp_path $ng/tmp; proxy_temp_path $ng/tmp; uwsgi_temp_path $ng/tmp; scgi_temp_path $ng/tmp;
    client_max_body_size 20m;
    client_body_buffer_size 20m;
    server {
        listen 127.0.0.1:$PORTA_WEB;
        root $web;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$PORTA_FASTCGI;
        }
    }
}
CONF
    # MONO_IOMAP=all lets the backslash path in SwaggerConfig stand.
    (cd "$web" && MONO_IOMAP=all exec fastcgi-mono-server4 /applications=/:"$web" /socket=tcp:127.0.0.1:"$PORTA_FASTCGI" \
        >"$RUN/fastcgi.log" 2>&1) &
    PIDS+=($!)
    nginx -c "$ng/nginx.conf" -p "$ng" >"$RUN/nginx.log" 2>&1 &
    PIDS+=($!)
    esperar curl -sf "$URL_BASE/api/Estado/GetStates"
}

parar_servicos() {
    [ ${#PIDS[@]} -eq 0 ] || kill "${PIDS[@]}" 2>/dev/null
    wait 2>/dev/null || true
}
