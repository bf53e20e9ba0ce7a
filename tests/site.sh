#!/usr/bin/env bash
# Starts the site as the README does, checks its page and actions, and stops what it started.
cd "$(dirname "$0")/.."
./start & site=$!
trap 'kill $site' EXIT
for i in $(seq 120); do curl -sf -o /dev/null http://127.0.0.1:8080/Home/Products?pageSize=1\&page=1 && break; sleep 1; done
passed=0 failed=0
check() { # name, actual, bash pattern
    if [[ $2 == $3 ]]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: $2"; fi
}
page() { curl -s -i "http://127.0.0.1:8080$1" | tr -d '\r'; }
products() { page "/Home/Products?$1" | grep -o '"ID":[0-9]*\|"Count":[0-9]*' | cut -d: -f2 | xargs; }

check "page 3, unsorted" "$(products 'pageSize=10&page=3')" "20 21 22 23 24 25 26 27 28 29 100"
check "ID-asc" "$(products 'pageSize=3&page=2&orderBy=ID-asc')" "3 4 5 100"
check "ID-desc" "$(products 'pageSize=3&page=2&orderBy=ID-desc')" "96 95 94 100"
check "ProductName-asc" "$(products 'pageSize=3&page=1&orderBy=ProductName-asc')" "0 1 10 100"
check "ProductName-desc" "$(products 'pageSize=3&page=4&orderBy=ProductName-desc')" "90 9 89 100"
check "unrecognized field" "$(products 'pageSize=3&page=1&orderBy=Price-desc')" "0 1 2 100"
check "empty orderBy" "$(products 'pageSize=3&page=1&orderBy=')" "0 1 2 100"
check "grid page" "$(page /)" "HTTP/1.1 200 OK*<table id=\"grid\"*'/Home/Products'*"
check "orderBy without direction" "$(page '/Home/Products?pageSize=10&page=1&orderBy=ID')" "HTTP/1.1 500*request failed*"

echo "$passed passed, $failed failed"
[ $failed = 0 ]
