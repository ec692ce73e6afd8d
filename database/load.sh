#!/bin/sh
# Recreates the MariaDB database `welvetro` and loads it: schema.sql, every procs/*.sql, data.sql.
# Run as root (Debian's MariaDB lets root in over the unix socket), after
# `apt-get install mariadb-server` and `service mariadb start`. Running it again starts over.
#
# Convention for database/procs/<procedure_name>.sql (one procedure per file, named after it):
#   each file sets its own delimiter and can be loaded alone with `mariadb welvetro < file`:
#       DELIMITER $$
#       CREATE OR REPLACE PROCEDURE name(IN company_id VARCHAR(64), ...)
#       BEGIN
#         ...;
#       END$$
#       DELIMITER ;
#   Parameters are named as the C# code names them, without '@' and trimmed. A parameter
#   shadows a column of the same name, so qualify columns (WHERE u.company_id = company_id).
# Procedures are created with sql_mode NO_ENGINE_SUBSTITUTION (not strict), so a string
# parameter such as '' or '12.50' goes into a DECIMAL/INT column the way the program sends it.
# A file that fails to load is reported and the others still load; the exit status is then 1.
set -u
cd "$(dirname "$0")"
DB=welvetro

mariadb -u root <<SQL || exit 1
DROP DATABASE IF EXISTS $DB;
CREATE DATABASE $DB CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'welvetro'@'localhost' IDENTIFIED BY 'welvetro';
CREATE USER IF NOT EXISTS 'welvetro'@'127.0.0.1' IDENTIFIED BY 'welvetro';
ALTER USER 'welvetro'@'localhost' IDENTIFIED BY 'welvetro';
ALTER USER 'welvetro'@'127.0.0.1' IDENTIFIED BY 'welvetro';
GRANT ALL PRIVILEGES ON $DB.* TO 'welvetro'@'localhost';
GRANT ALL PRIVILEGES ON $DB.* TO 'welvetro'@'127.0.0.1';
GRANT SELECT ON mysql.proc TO 'welvetro'@'localhost';
GRANT SELECT ON mysql.proc TO 'welvetro'@'127.0.0.1';
FLUSH PRIVILEGES;
SQL

mariadb -u root $DB < schema.sql || { echo "load.sh: schema.sql failed" >&2; exit 1; }

failed=""
for f in procs/*.sql; do
    [ -e "$f" ] || continue
    if ! { echo "SET SESSION sql_mode='NO_ENGINE_SUBSTITUTION';"; cat "$f"; } | mariadb -u root $DB; then
        echo "load.sh: $f failed" >&2
        failed="$failed $f"
    fi
done

mariadb -u root $DB < data.sql || { echo "load.sh: data.sql failed" >&2; exit 1; }

if [ -n "$failed" ]; then
    echo "load.sh: procedures that did not load:$failed" >&2
    exit 1
fi
echo "load.sh: database $DB loaded ($(ls procs/*.sql 2>/dev/null | wc -l) procedure files)"
