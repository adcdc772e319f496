#!/usr/bin/env bash
# Compila y corre todas las pruebas sobre una base de pruebas nueva (ruteros_test), creada con db/.
set -euo pipefail
cd "$(dirname "$0")/.."
db/crear_base.sh ruteros_test
dotnet build tests/Administracion_de_Ruteros.Tests.csproj -c Release -nologo -v q
# Sin tarjeta de sonido, el timbre va al dispositivo nulo de ALSA (sin él, SoundPlayer de Mono no termina).
[ -e /proc/asound/cards ] || export ALSA_CONFIG_PATH=/usr/share/alsa/alsa.conf:$PWD/src/asound.conf
paquetes=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
MONO_IOMAP=all xvfb-run -a mono "$paquetes/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/Administracion_de_Ruteros.Tests.dll -noshadow "$@"
