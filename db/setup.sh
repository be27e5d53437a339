#!/usr/bin/env bash
# Installs from Debian what the project needs where it is missing, starts PostgreSQL, gives it the
# password the App.config files use, and loads bll.sql into a new database "bll".
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb xauth postgresql; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
cluster=$(pg_lsclusters -h | head -n 1)
pg_ctlcluster $(echo "$cluster" | cut -d' ' -f1-2) start 2>/dev/null || true
su postgres -c "psql -q -c \"alter user postgres password 'bll'\""
su postgres -c "dropdb --if-exists bll && createdb -E UTF8 -T template0 bll"
su postgres -c "psql -q -v ON_ERROR_STOP=1 -d bll" < bll.sql
