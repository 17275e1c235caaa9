#!/usr/bin/env bash
# Starts the stand-in servers on 127.0.0.1 that are not yet running: MariaDB (port 13306, data
# under a temporary folder, seeded from database.sql), Redis (port 16379) and the platform's
# service host (ports 18081-18084, see ServiceHost/Program.cs); and seeds Mono's registry emulation
# with the .NET versions frmCondition looks for (a 4.x Full key and the 3.5 key of the WCF check).
set -euo pipefail
stubs=$(cd "$(dirname "$0")" && pwd)
run=${RENLAVIK_STUBS_RUN:-${TMPDIR:-/tmp}/renlavik-stubs}
mkdir -p "$run"

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
wait_for() { for _ in $(seq 1 60); do listening "$1" && return 0; sleep 0.5; done; echo "port $1 did not open" >&2; exit 1; }

if ! listening 13306; then
  fresh=
  if [ ! -d "$run/mysql/mysql" ]; then
    mysql_install_db --no-defaults --datadir="$run/mysql" --user=root --auth-root-authentication-method=socket >"$run/mysql-install.log" 2>&1
    fresh=1
  fi
  nohup mariadbd --no-defaults --datadir="$run/mysql" --port=13306 --bind-address=127.0.0.1 \
    --socket="$run/mysql.sock" --pid-file="$run/mysql.pid" --user=root >"$run/mysql.log" 2>&1 &
  wait_for 13306
  [ -z "$fresh" ] || mariadb --no-defaults -uroot --socket="$run/mysql.sock" <"$stubs/database.sql"
fi

if ! listening 16379; then
  redis-server --port 16379 --bind 127.0.0.1 --save '' --appendonly no --daemonize yes --logfile "$run/redis.log"
  wait_for 16379
fi

if ! listening 18084; then
  host="$stubs/ServiceHost/bin/Release/net48/RENLAVIK.ServiceHost.Stub.exe"
  [ -f "$host" ] || dotnet build "$stubs/ServiceHost/RENLAVIK.ServiceHost.Stub.csproj" -c Release -v q -nologo >"$run/servicehost-build.log"
  nohup mono "$host" "$stubs/package" >"$run/servicehost.log" 2>&1 &
  wait_for 18081; wait_for 18082; wait_for 18083; wait_for 18084
fi

ndp="/etc/mono/registry/LocalMachine/software/microsoft/net framework setup/ndp"
mkdir -p "$ndp/v4/full" "$ndp/v3.5"
printf '<values>\n<value name="Install"\ntype="int">1</value>\n<value name="Version"\ntype="string">4.8.04084</value>\n</values>\n' >"$ndp/v4/full/values.xml"
printf '<values>\n<value name="Install"\ntype="int">1</value>\n<value name="SP"\ntype="int">1</value>\n<value name="Version"\ntype="string">3.5.30729.5420</value>\n</values>\n' >"$ndp/v3.5/values.xml"
