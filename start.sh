#!/bin/bash
# Builds the site and serves it at http://127.0.0.1:8080/ until stopped.
cd "$(dirname "$0")"
dotnet build src || exit 1
[ -f src/App_Data/Database1.sqlite ] || sqlite3 src/App_Data/Database1.sqlite < src/App_Data/schema.sql
fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 &
nginx -p . -c nginx.conf
