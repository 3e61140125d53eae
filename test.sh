#!/bin/bash
# Serves the page with make run and uses it as two visitors, a and b, each with its own cookies.
t=$(mktemp -d)
setsid make run >/dev/null 2>&1 & trap "kill -- -$!; rm -r $t" EXIT
u=http://127.0.0.1:8080/Default.aspx p=0 f=0
for i in {1..30}; do curl -sfo /dev/null $u && break; sleep 1; done
get() { curl -s -c $t/$1 -b $t/$1 "${@:2}" $u > $t/page; }
post() { get a $(grep -o 'name="__[A-Z]*" id="[^"]*" value="[^"]*"' $t/page | sed 's/name="\(.*\)" id.*value="\(.*\)"/--data-urlencode \1=\2/') --data-urlencode $1=$2; }
check() { grep -q "value=\"$1\"[^>]*\"uiAppStateText\"" $t/page && grep -q "value=\"$2\"[^>]*\"uiSessionStateText\"" $t/page && p=$((p+1)) || f=$((f+1)); }
get a; check Uninitialized Uninitialized
post uiAppStateText Shared; check Shared Uninitialized
post uiSessionStateText Mine; check Shared Mine
get b; check Shared Uninitialized
echo "$p passed, $f failed"; [ $f = 0 ]
