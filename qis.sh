#!/bin/bash
# Prepares this machine (Debian) for QIS, then starts the program or runs the tests.
#   bash qis.sh start   install what is missing, start MariaDB, load db/qis.sql into qis, build, start QIS
#   bash qis.sh test    the same with the test database qis_test, emptied first, then run the tests
set -e
cd "$(dirname "$0")"
[ "$1" = start ] || [ "$1" = test ] || { echo "usage: bash qis.sh start|test"; exit 2; }
sudo=; [ "$(id -u)" = 0 ] || sudo=sudo

missing=
for p in mono-complete mariadb-server xvfb xdotool fonts-wqy-zenhei locales; do
    dpkg -s $p 2>/dev/null | grep -q '^Status: install ok installed' || missing="$missing $p"
done
if [ -n "$missing" ]; then
    $sudo apt-get update </dev/null
    $sudo env DEBIAN_FRONTEND=noninteractive apt-get install -y $missing </dev/null
fi
# The users' culture, zh_CN.UTF-8, also for the C library (X input).
if ! locale -a | grep -qx 'zh_CN.utf8'; then
    $sudo sed -i 's/^# *zh_CN.UTF-8 UTF-8/zh_CN.UTF-8 UTF-8/' /etc/locale.gen
    $sudo locale-gen </dev/null
fi

$sudo service mariadb status >/dev/null 2>&1 || $sudo service mariadb start </dev/null
db=qis
[ "$1" = test ] && db=qis_test && $sudo mariadb -e "DROP DATABASE IF EXISTS qis_test"
$sudo mariadb -e "CREATE DATABASE IF NOT EXISTS $db CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'qis'@'localhost' IDENTIFIED BY 'qis';
    GRANT ALL ON $db.* TO 'qis'@'localhost';"
$sudo mariadb --default-character-set=utf8mb4 $db <db/qis.sql

export LANG=zh_CN.UTF-8 MONO_IOMAP=all
# On the display, or on Xvfb where there is none.
x() { if [ -n "$DISPLAY" ]; then "$@"; else xvfb-run -a -s "-screen 0 1280x1024x24" "$@"; fi; }
if [ "$1" = start ]; then
    dotnet build src/QIS.csproj </dev/null
    x mono src/bin/Debug/net48/QIS.exe
else
    dotnet build tests/QIS.Tests/QIS.Tests.csproj </dev/null
    x mono tests/QIS.Tests/bin/Debug/net48/xunit.console.exe tests/QIS.Tests/bin/Debug/net48/QIS.Tests.dll
fi
