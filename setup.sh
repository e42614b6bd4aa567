#!/usr/bin/env bash
# Prepares this machine, as root, for building and running the model: Mono with EF4, PostgreSQL
# started with the database that the callers' connection settings name, and the schema loaded.
set -euo pipefail
cd "$(dirname "$0")"

packages="mono-devel libmono-system-data-entity4.0-cil postgresql"
if ! dpkg -s $packages > /dev/null 2>&1; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q $packages
fi

# Mono's System.Data.Entity.dll lacks EF4's own schemas: copy them from the .NET Framework 4.8 build.
dotnet restore src
reference="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/microsoft.netframework.referenceassemblies.net48/1.0.3/build/.NETFramework/v4.8/System.Data.Entity.dll"
dotnet run --project stubs/AddEntityResources -- \
    /usr/lib/mono/gac/System.Data.Entity/4.0.0.0__b77a5c561934e089/System.Data.Entity.dll "$reference"

service postgresql start
su postgres -c "psql -v ON_ERROR_STOP=1 -q" <<'SQL'
SELECT 'CREATE ROLE teachbook LOGIN PASSWORD ''teachbook'''
    WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'teachbook') \gexec
SELECT 'CREATE DATABASE teachbook OWNER teachbook'
    WHERE NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = 'teachbook') \gexec
SQL
PGPASSWORD=teachbook PGOPTIONS="-c client_min_messages=warning" psql -h localhost -U teachbook -d teachbook -v ON_ERROR_STOP=1 -q -f src/DbModel.sql
