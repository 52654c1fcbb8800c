#!/bin/bash
# Starts a private MariaDB server for the program (lower_case_table_names=1, non-strict sql_mode,
# port 3306 on 127.0.0.1) and creates the company database from db/schema.sql and db/seed.sql.
# Usage: bash db/baslat.sh            (idempotent: an existing database is left as it is)
#        bash db/baslat.sh --yeniden  (drops and recreates the company database)
set -e
cd "$(dirname "$0")"
VERI=${MUHASEBE_VERI:-/tmp/muhasebe-mariadb}
SOKET=$VERI/mysqld.sock
VT=${MUHASEBE_VT:-muhasebe_2026}
if [ ! -d "$VERI/mysql" ]; then
  mkdir -p "$VERI"
  mariadb-install-db --user=root --datadir="$VERI" --lower-case-table-names=1 --auth-root-authentication-method=normal >/dev/null
fi
if ! mariadb-admin --socket="$SOKET" -uroot ping >/dev/null 2>&1; then
  mariadbd --user=root --datadir="$VERI" --socket="$SOKET" --pid-file="$VERI/mysqld.pid" \
    --port=3306 --bind-address=127.0.0.1 --lower-case-table-names=1 --sql-mode="" \
    --character-set-server=utf8mb4 --collation-server=utf8mb4_turkish_ci --log-error="$VERI/hata.log" &
  for i in $(seq 1 60); do mariadb-admin --socket="$SOKET" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
fi
SQL="mariadb --socket=$SOKET -uroot"
if [ "$1" = "--yeniden" ]; then $SQL -e "DROP DATABASE IF EXISTS \`$VT\`"; fi
if ! $SQL -e "USE \`$VT\`" 2>/dev/null; then
  $SQL -e "CREATE DATABASE \`$VT\` CHARACTER SET utf8mb4 COLLATE utf8mb4_turkish_ci;
    CREATE USER IF NOT EXISTS 'muhasebe'@'127.0.0.1' IDENTIFIED BY 'muhasebe';
    CREATE USER IF NOT EXISTS 'muhasebe'@'localhost' IDENTIFIED BY 'muhasebe';
    GRANT ALL ON *.* TO 'muhasebe'@'127.0.0.1'; GRANT ALL ON *.* TO 'muhasebe'@'localhost';"
  $SQL "$VT" < schema.sql
  $SQL "$VT" < seed.sql
fi
echo "MariaDB hazır: 127.0.0.1:3306, veritabanı $VT"
