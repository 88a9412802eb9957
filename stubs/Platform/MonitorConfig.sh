#!/usr/bin/env bash
# Points MonitorClient at the platform stand-in on 127.0.0.1: writes its SystemConfig (the DES line that MonitorClient.BLL
# clsInstallParameter decodes with clsDEC: version | map service | action URL | statistics URL | TCP address | TCP port
# | multimedia URL | client type | demo account | log URL | logo | vehicle marker) with clsDEC itself, the action,
# multimedia and log URLs in https as MonitorClient.Exe FormConfigServer writes them (the log service under localhost), and
# adds the stand-in's certificate (data/platform.crt, Tls.cs) to the user's Mono trust store, as MonitorClient.BLL and MonitorClient.Log take only
# a certificate without errors.
# Usage: MonitorConfig.sh HTTP_PORT TCP_PORT DIR   (DIR: MonitorClient's output folder)
set -e
http=${1:-8120}
tcp=${2:-8121}
cert-sync --user "$(dirname "$0")/data/platform.crt" > /dev/null
cd "${3:-.}"
url="http://127.0.0.1:$http/"
tls="https://127.0.0.1:$http/"
csharp -r:./MonitorClient.BLL.dll -e "var d = new MonitorClient.BLL.clsDEC(); string[] f = { \"1.0.0.0\", \"$url\", \"$tls\", \"$url\", \"127.0.0.1\", \"$tcp\", \"$tls\", \"Bus\", \"\", \"https://localhost:$http/log/\", \"\", \"Mark_Arrow\" }; System.IO.File.WriteAllText(\"SystemConfig\", d.DESEnCode(string.Join(\"|\", System.Array.ConvertAll(f, d.DESEnCode))));"
