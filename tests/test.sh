#!/bin/bash
# Starts the site with `make run` and uses Default.aspx with curl, as a user would.
cd "$(dirname "$0")/.."
u=http://127.0.0.1:8080/Default.aspx n=$$ pass=0 fail=0
start() {
    setsid make run >/dev/null 2>&1 & pid=$!
    for i in $(seq 60); do page=$(curl -sf $u) && return; sleep 1; done
}
stop() { kill -- -$pid; for i in $(seq 30); do kill -0 -- -$pid 2>/dev/null || return; sleep 1; done; }
trap 'kill -- -$pid 2>/dev/null' EXIT
check() {
    for p in "${@:2}"; do grep -qF -- "$p" <<<"$page" || { fail=$((fail+1)); echo "FAIL: $1: $p"; return; }; done
    pass=$((pass+1))
}
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
add() {
    page=$(curl -s $u --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" --data-urlencode "txttech=$1" -d btnAdd=Add)
}

start
check "page opens with its form" '<form method="post"' 'name="txttech"' 'name="btnAdd"'
sqlite3 src/App_Data/Technology.db "INSERT INTO Technology VALUES ('Stored$n')"
page=$(curl -s $u)
check "grid lists what was stored" "<td>Stored$n</td>"

add "First$n"
add "Second$n"
check "adding shows the label, both names and an empty box" 'Technology Added...' "<td>First$n</td>" \
    "<td>Second$n</td>" '<input type="text" name="txttech"'
page=$(curl -s $u)
check "a fresh visit lists both" "<td>First$n</td>" "<td>Second$n</td>"
stop
start
check "after a restart all are listed" "<td>Stored$n</td>" "<td>First$n</td>" "<td>Second$n</td>"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
