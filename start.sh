#!/usr/bin/env bash
# Starts the tool on a fresh working copy of the stand-in package (see README): builds, starts the
# stand-in servers, copies stubs/package with the built tool in its own folder inside it, and runs
# the tool from that folder with mono.
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/src/RENLAVIK.AutoDeploymentTool.csproj" -c Release -v q -nologo
"$top/stubs/start-servers.sh"
work=${RENLAVIK_WORK:-${TMPDIR:-/tmp}/renlavik-work}
rm -rf "$work"
mkdir -p "$work"
cp -a "$top/stubs/package" "$work/package"
cp -a "$top/src/bin/Release/net48" "$work/package/AutoDeploymentTool"
# nothing here runs a .bat file: the package's stand-in script takes the place of the tool's own
for bat in Install.bat GrantAuthorityToWebSite.bat; do
    install -m 755 "$work/package/ServiceHost/V75/installService.bat" "$work/package/AutoDeploymentTool/自动部署脚本/$bat"
done
cd "$work/package/AutoDeploymentTool"
echo "working copy: $work/package"
PATH="$top/stubs/bin:$PATH" MONO_IOMAP=all exec mono RENLAVIK.AutoDeploymentTool.exe
