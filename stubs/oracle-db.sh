#!/usr/bin/env bash
# Stand-in do banco Oracle do ERP: sobe o MariaDB com sql_mode=ORACLE (se não estiver no ar) e cria o que falta do esquema PRDP11.
set -e
cd "$(dirname "$0")"
if ! mariadb-admin ping --silent >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql >/dev/null
    setsid mariadbd-safe --sql-mode=ORACLE >/dev/null 2>&1 < /dev/null &
    for i in $(seq 60); do mariadb-admin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "SET GLOBAL sql_mode = 'ORACLE'"
mariadb < PRDP11.sql
