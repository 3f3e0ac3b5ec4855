#!/bin/bash
# Builds and starts FCCLookup under mono: "./run.sh" opens County Search and "./run.sh config"
# the Configuration screen; "./run.sh test" builds and runs the tests instead (under xvfb-run).
# It starts the geocoder stand-in and points mono at the registry stand-in (see README.md).
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all MONO_REGISTRY_PATH="$PWD/stubs/registry"
python3 stubs/geocoder.py 8819 &
trap "kill $!" EXIT
# Only the program goes through the stand-in: dotnet would send NuGet's requests there too.
geocoder=http://127.0.0.1:8819
if [ "$1" = test ]; then
    dotnet build tests -v q -nologo -clp:ErrorsOnly
    http_proxy=$geocoder dotnet test tests --no-build
    exit
fi
dotnet build src -v q -nologo
data=/FCCLookup
mkdir -p $data
[ -f $data/FCCdata.db ] || sqlite3 $data/FCCdata.db ".read src/FCCdata.sql" ".read stubs/FCCdata_sample.sql"
[ -f $data/postal.db ] || sqlite3 $data/postal.db ".read src/postal.sql" \
    "CREATE TEMP TABLE z (zip, latitude, longitude, city, state, county)" ".import --csv stubs/zip_codes_states.csv z" \
    "INSERT INTO zipcodes (state, county) SELECT DISTINCT state, county FROM z" ".read stubs/postal_sample.sql"
http_proxy=$geocoder mono src/bin/Debug/net48/FCCLookup.exe "$@"
