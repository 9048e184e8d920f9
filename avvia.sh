#!/usr/bin/env bash
# Avvia LottoPedia sotto Mono: compila, copia l'archivio di esempio e la configurazione nella
# cartella dei dati dell'utente se non ci sono, avvia lo stand-in dei servizi web e il programma.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build LottoPedia.sln -nologo -v q

dati="${XDG_DATA_HOME:-$HOME/.local/share}/LottoPedia"
mkdir -p "$dati"
for file in archivio_lotto.txt config.xml; do
    [ -e "$dati/$file" ] || cp "LottoPedia/$file" "$dati/$file"
done

mono stubs/ServiziWeb/bin/Debug/net48/ServiziWeb.exe &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for i in $(seq 50); do
    (exec 3<>/dev/tcp/localhost/8090) 2>/dev/null && break
    sleep 0.2
done

MONO_IOMAP=all mono LottoPedia/bin/Debug/net48/LottoPedia.exe
