#!/usr/bin/env bash
# Creates (or resets) the sample PostgreSQL databases: the central focus8erp and company 36's
# focus8010, with 004's HR/payroll tables (004_ObdeLix/Sql/hcm.sql). Idempotent; run as root. Starts
# PostgreSQL if it isn't running and gives the postgres user the password that 003's XMLFiles/DbConfig.xml uses.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
service postgresql start >/dev/null
psql() { PGOPTIONS="-c client_min_messages=warning" runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }
for i in $(seq 30); do psql -c 'select 1' >/dev/null 2>&1 && break; sleep 1; done
psql -c "alter user postgres password 'focus'"
for db in focus8erp focus8010; do
    [ "$(psql -tAc "select 1 from pg_database where datname = '$db'")" = 1 ] || psql -c "create database $db"
done
psql -d focus8erp -f - < "$here/../../003_FocusDatabaseFactory/Sql/focus8erp.sql"
psql -d focus8010 -f - < "$here/focus8010.sql"
psql -d focus8010 -f - < "$here/../../004_ObdeLix/Sql/quartz.sql"
psql -d focus8010 -f - < "$here/../../004_ObdeLix/Sql/hcm.sql"
