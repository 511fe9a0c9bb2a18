#!/usr/bin/env bash
# Starts one program: bash start.sh POS | bash start.sh ZalveRix
# Builds the suite, starts the stand-in SQL Server on the program's App.config port when nothing listens there
# (it creates the database from 001_DAL/Database on first use, data in ./data) and the e-invoice API stand-in on
# the ZATCAURL port, the vendor API stand-in on the APIURL port, and the online store's API and the WhatsApp gateway
# stand-ins on the SALLAURL and WAURL ports (ZalveRix), then runs the program under Mono.
set -euo pipefail
cd "$(dirname "$0")"
prog=${1:?usage: start.sh POS|ZalveRix}
case "$prog" in POS) dir=002_POS ;; ZalveRix) dir=003_ZalveRix ;; *) echo "usage: start.sh POS|ZalveRix" >&2; exit 2 ;; esac
dotnet build Enterprise.sln -c Release -nologo -v q
cfg="$dir/App.config"
get() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$cfg"; }
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
# serve PORT NAME ARGS...: starts stubs/NAME on PORT unless something listens there, its log in data/NAME.log
serve() {
  up "$1" && return
  mkdir -p data
  local name=$2; shift 2
  nohup dotnet "stubs/$name/bin/Release/net10.0/$name.dll" "$@" > "data/${name,,}.log" 2>&1 &
}
port=$(get DBPort)
SQLSTUB_USER=$(get DBUser) SQLSTUB_PASSWORD=$(get DBPassword) serve "$port" SqlServer "$port" data "$(get DBName)" 001_DAL/Database
for _ in $(seq 1 200); do up "$port" && break; sleep 0.3; done
eport=$(get ZATCAURL | sed -E 's#.*:([0-9]+)/.*#\1#')
serve "$eport" EInvoiceApi "$eport" data/einvoice
vport=$(get APIURL | sed -E 's#.*:([0-9]+)/.*#\1#')
serve "$vport" VendorApi "$vport" data/vendor
sport=$(get SALLAURL | sed -E 's#.*:([0-9]+)/.*#\1#')
[ -n "$sport" ] && serve "$sport" StoreApi "$sport" data/store
wport=$(get WAURL | sed -E 's#.*:([0-9]+)/.*#\1#')
[ -n "$wport" ] && serve "$wport" WhatsAppGateway "$wport" data/whatsapp
export MONO_IOMAP=all
x=""; [ -z "${DISPLAY:-}" ] && x="xvfb-run -a"
cd "$dir/bin/Release/net48"
mkdir -p "c:"  # files the programs keep under c:\ land in ./c: here
exec $x mono "$prog.exe"
