#!/usr/bin/env bash
# bash run.sh test  - set up, build and run the tests against the stand-in report API
# bash run.sh start - set up, build and run the service in the foreground until Ctrl-C or SIGTERM
set -eu
cd "$(dirname "$0")"

setup()
{
    local missing=""
    [ -f /usr/lib/mono/4.5/installutil.exe ] || missing="$missing mono-devel"
    command -v mono-service >/dev/null || missing="$missing mono-4.0-service"
    [ -x /usr/sbin/mariadbd ] || missing="$missing mariadb-server"
    if [ -n "$missing" ]; then
        apt-get update
        DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
    fi
    mysqladmin ping >/dev/null 2>&1 || service mariadb start

    # The database and user that the service's MySqlConnectionString names.
    local con db user pwd
    con=$(sed -n 's/.*key="MySqlConnectionString" value="\([^"]*\)".*/\1/p' src/PushReportAPI/App.config)
    db=$(sed 's/.*Database=\([^;]*\).*/\1/' <<< "$con")
    user=$(sed 's/.*Uid=\([^;]*\).*/\1/' <<< "$con")
    pwd=$(sed 's/.*Pwd=\([^;]*\).*/\1/' <<< "$con")
    mysql -e "CREATE DATABASE IF NOT EXISTS \`$db\`;
        CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pwd';
        CREATE USER IF NOT EXISTS '$user'@'127.0.0.1' IDENTIFIED BY '$pwd';
        GRANT ALL ON \`$db\`.* TO '$user'@'localhost';
        GRANT ALL ON \`$db\`.* TO '$user'@'127.0.0.1';"
    mysql "$db" < src/PushReportAPI/schema.sql

    dotnet build src/PushReportAPI
    dotnet build stubs/ReportApi
    mono stubs/ReportApi/bin/Debug/net48/ReportApi.exe &
    stub=$!
    trap 'kill $stub 2>/dev/null || true' EXIT
}

case "${1:-}" in
    test)
        setup
        dotnet test tests/PushReportAPI.Tests
        ;;
    start)
        setup
        # -d: runs it in the program's folder, where its DataLog and ApiLog folders go.
        bin="$PWD/src/PushReportAPI/bin/Debug/net48"
        mono-service --debug -d:"$bin" "$bin/PushReportAPI.exe" &
        service=$!
        trap 'kill -TERM $service 2>/dev/null || true' INT TERM
        # A trapped signal ends the first wait; the second waits until OnStop has run.
        wait $service || wait $service || true
        ;;
    *)
        echo "usage: bash run.sh test|start" >&2
        exit 2
        ;;
esac
