#!/usr/bin/env bash
# Starts the stand-ins (PostgreSQL for the database, Azurite for blob storage), sets up the database,
# then runs the server, which serves the client, on http://127.0.0.1:5080.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
bash stubs/database/start.sh
bash stubs/azurite.sh
exec dotnet run --project server/mellevan.web.server.csproj
