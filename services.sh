# Sourced by start.sh and tests/run.sh: starts MariaDB (with the schema), Xvfb and the support-site
# stand-in when they are not running, and sets AppData and PATH. Run from the repository root, after a build.
export AppData="${AppData:-$HOME/.ml2-appdata}" ML2_SITE_DIR="${ML2_SITE_DIR:-/tmp/ml2-site}"
# The Windows shell's stand-in (explorer.exe), which the program starts to open a link.
export PATH="$PWD/stubs/Shell:$PATH"
mkdir -p "$AppData/Disco" "$ML2_SITE_DIR"

if ! mariadb -e 'select 1' >/dev/null 2>&1; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 60); do mariadb -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb -e "CREATE DATABASE IF NOT EXISTS ml2 CHARACTER SET utf8mb4;
    CREATE USER IF NOT EXISTS 'ml2'@'localhost' IDENTIFIED BY 'ml2';
    CREATE USER IF NOT EXISTS 'ml2'@'127.0.0.1' IDENTIFIED BY 'ml2';
    GRANT ALL ON ml2.* TO 'ml2'@'localhost';
    GRANT ALL ON ml2.* TO 'ml2'@'127.0.0.1';"
mariadb ml2 < MotorLoader2online/ml2_support.sql

# Asks the display itself: a socket or lock left by an Xvfb that has ended doesn't count.
if ! xdpyinfo >/dev/null 2>&1; then
    export DISPLAY=:99
    if ! xdpyinfo >/dev/null 2>&1; then
        (Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &)
        for i in $(seq 40); do xdpyinfo >/dev/null 2>&1 && break; sleep 0.5; done
    fi
fi

if ! (exec 3<>/dev/tcp/127.0.0.1/8780) 2>/dev/null; then
    (mono stubs/SupportSite/bin/Debug/net48/SupportSite.exe "$ML2_SITE_DIR" > "$ML2_SITE_DIR/site.log" 2>&1 &)
    for i in $(seq 40); do (exec 3<>/dev/tcp/127.0.0.1/8780) 2>/dev/null && break; sleep 0.5; done
fi
