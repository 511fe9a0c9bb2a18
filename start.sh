#!/usr/bin/env bash
# Starts one program: bash start.sh POS | bash start.sh ZalveRix
# Builds the suite, starts the stand-in SQL Server on the program's App.config port when nothing listens there
# (it creates the database from 001_DAL/Database on first use, data in ./data) and the e-invoice API stand-in on
# the ZATCAURL port and the vendor API stand-in on the APIURL port, then runs the program under Mono.
set -euo pipefail
cd "$(dirname "$0")"
prog=${1:?usage: start.sh POS|ZalveRix}
case "$prog" in POS) dir=002_POS ;; ZalveRix) dir=003_ZalveRix ;; *) echo "usage: start.sh POS|ZalveRix" >&2; exit 2 ;; esac
dotnet build Enterprise.sln -c Release -nologo -v q
cfg="$dir/App.config"
get() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$cfg"; }
port=$(get DBPort)
up() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! up; then
  mkdir -p data
  SQLSTUB_USER=$(get DBUser) SQLSTUB_PASSWORD=$(get DBPassword) \
    nohup dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll "$port" data "$(get DBName)" 001_DAL/Database > data/sqlserver.log 2>&1 &
  for _ in $(seq 1 200); do up && break; sleep 0.3; done
fi
eport=$(get ZATCAURL | sed -E 's#.*:([0-9]+)/.*#\1#')
if ! (exec 3<>"/dev/tcp/127.0.0.1/$eport") 2>/dev/null; then
  mkdir -p data
  nohup dotnet stubs/EInvoiceApi/bin/Release/net10.0/EInvoiceApi.dll "$eport" data/einvoice > data/einvoice.log 2>&1 &
fi
vport=$(get APIURL | sed -E 's#.*:([0-9]+)/.*#\1#')
if ! (exec 3<>"/dev/tcp/127.0.0.1/$vport") 2>/dev/null; then
  mkdir -p data
  nohup dotnet stubs/VendorApi/bin/Release/net10.0/VendorApi.dll "$vport" data/vendor > data/vendor.log 2>&1 &
fi
export MONO_IOMAP=all
x=""; [ -z "${DISPLAY:-}" ] && x="xvfb-run -a"
cd "$dir/bin/Release/net48"
mkdir -p "c:"  # files the programs keep under c:\ land in ./c: here
exec $x mono "$prog.exe"
