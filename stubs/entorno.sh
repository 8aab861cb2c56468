#!/usr/bin/env bash
# Stand-in for the Windows host and the LanveRix UD+A download server, for running the installer here.
# Sets up, in entorno/ (or $ENTORNO): a Mono registry store with the keys every Windows has (registro/),
# a home of its own for HKCU and the desktop (home/), and a folder served on 127.0.0.1:$PUERTO by
# python3's http.server holding the package zip made of blank placeholder files (servidor/);
# starts Xvfb when no display is set; points the installer at that server (Servidor.config beside each
# .exe named in the command); runs the command it is given and stops what it started.
set -eu
raiz=$(cd "$(dirname "$0")/.." && pwd)
entorno=${ENTORNO:-$raiz/entorno}
PUERTO=${PUERTO:-8765}
valor() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$raiz/src/App.config"; }

export DOTNET_CLI_HOME=${DOTNET_CLI_HOME:-$HOME} NUGET_PACKAGES=${NUGET_PACKAGES:-$HOME/.nuget/packages}
export HOME=$entorno/home MONO_REGISTRY_PATH=$entorno/registro MONO_IOMAP=all
export SERVIDOR_DIR=$entorno/servidor
claves="$MONO_REGISTRY_PATH/LocalMachine/software/microsoft/windows/currentversion"
mkdir -p "$claves/app paths" "$claves/uninstall" "$HOME/Desktop"

paquete=$entorno/paquete
zip=$SERVIDOR_DIR/$(valor servidorDescarga)/$(valor versionDescargada).zip
mkdir -p "$paquete/SOLTENIX_Data/StreamingAssets" "$(dirname "$zip")"
: > "$paquete/SOLTENIX.exe"; : > "$paquete/uninstall.exe"; : > "$paquete/SOLTENIX_Data/StreamingAssets/DocumentICO.ico"
(cd "$paquete" && python3 -m zipfile -c "$zip" .)

for a in "$@"; do
  case $a in *.exe) printf '<appSettings>\n  <add key="urlServidor" value="http://127.0.0.1:%s/" />\n</appSettings>\n' "$PUERTO" > "$(dirname "$a")/Servidor.config" ;; esac
done

python3 -m http.server "$PUERTO" --bind 127.0.0.1 --directory "$SERVIDOR_DIR" > "$entorno/servidor.log" 2>&1 &
servidor=$!
xvfb=
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  Xvfb :99 -screen 0 1024x768x24 > /dev/null 2>&1 &
  xvfb=$!
fi
trap 'kill $servidor $xvfb 2> /dev/null || true' EXIT
sleep 1
"$@"
