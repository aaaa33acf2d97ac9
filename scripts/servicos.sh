# Starts on 127.0.0.1 what the program needs, for test.sh and start.sh (sourced by both);
# parar_servicos stops what was started here. Everything lives under .run/.
RAIZ="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
RUN="$RAIZ/.run"
PIDS=()

# One value of the connection string "Connection" in the program's Web.config, e.g. Port.
conexao() {
    sed -n 's/.*name="Connection" connectionString="\([^"]*\)".*/\1/p' "$RAIZ/001_CybeToApi/src/Web.config" \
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
        cat "$RAIZ/002_CybeToInfraContexto/sql/cloudnfesatcfe.sql"
    } | mariadb --socket="$socket" -uroot
}

parar_servicos() {
    [ ${#PIDS[@]} -eq 0 ] || kill "${PIDS[@]}" 2>/dev/null
    wait 2>/dev/null || true
}
