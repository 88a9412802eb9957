#!/usr/bin/env bash
# Points MonitorClient at the platform stand-in on 127.0.0.1: writes its SystemConfig (the DES line that 019
# clsInstallParameter decodes with clsDEC: version | map service | action URL | statistics URL | TCP address | TCP port
# | multimedia URL | client type | demo account | log URL | logo | vehicle marker) with clsDEC itself.
# Usage: MonitorConfig.sh HTTP_PORT TCP_PORT DIR   (DIR: MonitorClient's output folder)
set -e
http=${1:-8120}
tcp=${2:-8121}
cd "${3:-.}"
url="http://127.0.0.1:$http/"
csharp -r:./MonitorClient.BLL.dll -e "var d = new MonitorClient.BLL.clsDEC(); string[] f = { \"1.0.0.0\", \"$url\", \"$url\", \"$url\", \"127.0.0.1\", \"$tcp\", \"$url\", \"Bus\", \"\", \"\", \"\", \"Mark_Arrow\" }; System.IO.File.WriteAllText(\"SystemConfig\", d.DESEnCode(string.Join(\"|\", System.Array.ConvertAll(f, d.DESEnCode))));"
