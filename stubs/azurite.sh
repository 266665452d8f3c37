#!/usr/bin/env bash
# Stand-in for Azure Blob Storage: Azurite (npm package `azurite`, the storage emulator), blob service only,
# on 127.0.0.1:10000. Installs it outside the work tree (/tmp/mellevan-azurite/npm) when missing;
# does nothing when it is already listening.
set -e
data="${AZURITE_DATA:-/tmp/mellevan-azurite}"
prefix="$data/npm"

listening() { (exec 3<>/dev/tcp/127.0.0.1/10000) 2>/dev/null; }

if listening; then
  echo "azurite: already listening on 127.0.0.1:10000"
  exit 0
fi

mkdir -p "$data"
if [ ! -x "$prefix/node_modules/.bin/azurite-blob" ]; then
  echo "azurite: installing into $prefix"
  npm install --prefix "$prefix" --no-audit --no-fund --loglevel=error azurite >/dev/null
fi

nohup "$prefix/node_modules/.bin/azurite-blob" --blobHost 127.0.0.1 --blobPort 10000 \
  --location "$data" --skipApiVersionCheck --loose >"$data/azurite.log" 2>&1 &

for _ in $(seq 1 60); do
  if listening; then echo "azurite: listening on 127.0.0.1:10000"; exit 0; fi
  sleep 0.5
done
echo "azurite: did not start, see $data/azurite.log" >&2
exit 1
