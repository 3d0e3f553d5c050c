#!/bin/bash
set -e
dotnet run &
trap 'kill $!' EXIT
url=localhost:5000/api/fermion-x-theme-management/settings
curl -fsS --retry 9 --retry-connrefused -X PUT $url --json '{"style":"Dark"}'
curl -fsS $url | grep Dark
