#!/usr/bin/env bash
# The test command: a throwaway MariaDB on 127.0.0.1 with db/schema.sql in testesfpp1, the build,
# then the tests under Xvfb. Prints "N passed, N failed" and keeps the test runner's exit code.
set -u
cd "$(dirname "$0")/.."
DB=$(mktemp -d)
mariadb-install-db --no-defaults --user=root --datadir="$DB/data" --auth-root-authentication-method=socket --skip-test-db >"$DB/install.log" 2>&1 || { cat "$DB/install.log"; exit 1; }
mariadbd --no-defaults --user=root --datadir="$DB/data" --socket="$DB/mysqld.sock" --pid-file="$DB/mysqld.pid" \
  --port=3306 --bind-address=127.0.0.1 --lower-case-table-names=1 \
  --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci --log-error="$DB/err.log" &
PID=$!
trap 'kill $PID; wait $PID; rm -rf "$DB"' EXIT
for i in $(seq 120); do mariadb-admin --socket="$DB/mysqld.sock" -uroot ping >/dev/null 2>&1 && break; sleep 0.5; done
mariadb --socket="$DB/mysqld.sock" -uroot <<'SQL' || { cat "$DB/err.log"; exit 1; }
create database testesfpp1;
create user 'juiz'@'localhost' identified via mysql_native_password using password('juiz');
create user 'juiz'@'127.0.0.1' identified via mysql_native_password using password('juiz');
grant all on testesfpp1.* to 'juiz'@'localhost', 'juiz'@'127.0.0.1';
SQL
mariadb --socket="$DB/mysqld.sock" -uroot testesfpp1 < db/schema.sql || exit 1

export QUAVEREL_HOST=127.0.0.1 QUAVEREL_USER=juiz QUAVEREL_PASS=juiz QUAVEREL_NUM=1
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/QuaveRel.Tests -c Release 2>&1 | tee "$DB/test.log"
rc=${PIPESTATUS[0]}
sed -nE 's/^.*(Passed|Failed)! +- Failed: +([0-9]+), Passed: +([0-9]+), Skipped: +([0-9]+).*/\3 passed, \2 failed, \4 skipped/p' "$DB/test.log"
exit $rc
