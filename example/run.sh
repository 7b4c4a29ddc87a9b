#!/usr/bin/env bash
# Starts the stand-in robot server (stubs/RobotServer) on 127.0.0.1 and runs the example against it.
set -euo pipefail
cd "$(dirname "$0")/.."
port=${1:-5299}
dotnet build stubs/RobotServer -v q -nologo
dotnet build example -v q -nologo
dotnet stubs/RobotServer/bin/Debug/net10.0/RobotServer.dll --port "$port" \
  --dingtalk-secret SECdingtalk-example --feishu-secret feishu-example &
server=$!
trap 'kill $server' EXIT
for _ in $(seq 50); do (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break; sleep 0.2; done
dotnet example/bin/Debug/net10.0/Example.dll "$port"
