#!/usr/bin/env bash
# Points TruckMonitor at the platform stand-in on 127.0.0.1:PORT: writes its SystemConfig (the DES
# line that TruckMonitor Program.cs decodes with MonitorClient.BLL clsDEC: action URL | USB-key check URL) with clsDEC
# itself, and update.ini (the update server's version query).
# Usage: TruckConfig.sh PORT DIR   (DIR: TruckMonitor's output folder, which holds MonitorClient.BLL.dll)
set -e
port=${1:-8110}
cd "${2:-.}"
url="http://127.0.0.1:$port/"
dll=MonitorClient.BLL.dll; [ -f "$dll" ] || dll=TruckMonitor.exe
csharp -r:./$dll -e "var d = new MonitorClient.BLL.clsDEC(); System.IO.File.WriteAllText(\"SystemConfig\", d.DESEnCode(d.DESEnCode(\"$url\") + \"|\" + d.DESEnCode(\"${url}userAction!ukeyValidate.action\")));"
printf 'uri=%supdate/version.ini\r\n' "$url" > update.ini
