#!/usr/bin/env bash
# Installs what is missing (Mono, PostgreSQL), starts PostgreSQL with the SOFD database and role
# that the shipped settings name, builds everything and runs all tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v pg_ctlcluster >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete postgresql >/dev/null
fi

service postgresql start >/dev/null
until su postgres -c "psql -qtc 'select 1'" >/dev/null 2>&1; do sleep 1; done
su postgres -c "psql -qtc \"select 1 from pg_roles where rolname = 'rennorix'\"" | grep -q 1 \
  || su postgres -c "psql -qc \"create role rennorix login password 'rennorix'\""
su postgres -c "psql -qtc \"select 1 from pg_database where datname = 'sofd'\"" | grep -q 1 \
  || su postgres -c "createdb -O rennorix sofd"

dotnet build RENNORIX.Framework.slnx
dotnet test tests/RENNORIX.Framework.Tests --no-build
