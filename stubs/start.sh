#!/usr/bin/env bash
# Starts the stand-ins (Azurite for blob storage, PostgreSQL for the database), sets up the database and its blob templates,
# then runs the server, which serves the client, on http://127.0.0.1:5080.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
bash stubs/azurite.sh
bash stubs/database/start.sh
exec dotnet run --project server/mellevan.web.server.csproj
