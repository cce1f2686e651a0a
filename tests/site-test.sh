#!/bin/bash
# Starts the site with ./run.sh and uses each job as a browser does, with curl.
cd "$(dirname "$0")/.."
setsid ./run.sh > /tmp/site-test-run.log 2>&1 &
trap "kill -- -$! 2>/dev/null" EXIT
URL=http://127.0.0.1:8080
for i in $(seq 300); do curl -sf -o /dev/null $URL/ && break; sleep 1; done

passed=0 failed=0
check() { if "${@:2}"; then passed=$((passed + 1)); echo "ok: $1"; else failed=$((failed + 1)); echo "FAILED: $1"; fi; }
get() { page=$(curl -s "$URL/$1"); }
post() { # the page's hidden fields go back with __EVENTTARGET and __EVENTARGUMENT
    local fields=() name value
    while IFS='"' read -r _ _ _ name _ _ _ value _; do
        [[ $name == __EVENT* ]] || fields+=(--data-urlencode "$name=$value")
    done < <(grep -o '<input type="hidden" name="[^"]*" id="[^"]*" value="[^"]*"' <<<"$page")
    page=$(curl -s $URL/Default.aspx "${fields[@]}" --data-urlencode "__EVENTTARGET=$1" --data-urlencode "__EVENTARGUMENT=$2")
}
click_row() { # the +/- link of parent row $1
    IFS="'" read -r _ target _ arg _ < <(grep -o "__doPostBack('[^']*parentgrid1','[0-9]*')" <<<"$page" | sed -n "$(($1 + 1))p")
    post "$target" "$arg"
}
dates() { grep -o '[0-9/]\{10\} [0-9:]*' <<<"$page" | sed -n "$1"; }
days_apart() { for i in {0..9}; do date -d "+$((i * $1)) day" +%m/%d/%Y; done; }

main_page() {
    get "" && [ "$(dates p | cut -d' ' -f1)" = "$(days_apart 1)" ] && grep -q 'href="./">Home' <<<"$page" &&
        grep -q 'href="About.aspx">About' <<<"$page" && get About.aspx && grep -q 'This site lists dates' <<<"$page"
}
check "main page: ten dates a day apart, master's links; About opens" main_page

expand_collapse() {
    get "" && click_row 0 && [ "$(dates 2,11p | cut -d' ' -f1)" = "$(days_apart 3)" ] || return 1
    local child=$(dates 2,11p)
    sleep 1 && click_row 1 && [ "$(dates p | wc -l)" = 30 ] && [ "$(dates 2,11p)" != "$child" ] || return 1
    child=$(dates 2,11p)
    sleep 1 && click_row 1 && [ "$(dates p | wc -l)" = 20 ] && [ "$(dates 2,11p)" = "$child" ]
}
check "expanding shows a child grid and rebinds open ones; collapsing rebinds none" expand_collapse

popup() {
    get "popup.aspx?radgridclientid=childradgrid1" && grep -q 'id="RadButton1"' <<<"$page" &&
        grep -q 'refreshGrid("childradgrid1")' <<<"$page" && [ "$(curl -s -w '%{http_code}' -o /dev/null $URL/popup.aspx)" = 500 ]
}
check "popup button carries the ID; none fails" popup

refresh_from_popup() {
    get "" && click_row 0 && click_row 2 || return 1
    local main=$page before=$(dates p) manager=$(grep -o '__doPostBack("[^"]*", gridId)' <<<"$page" | cut -d'"' -f2)
    get "popup.aspx?radgridclientid=$(grep -o "openPopup('[^']*')" <<<"$page" | head -1 | cut -d"'" -f2)"
    local argument=$(grep -o 'refreshGrid("[^"]*")' <<<"$page" | cut -d'"' -f2)
    page=$main && sleep 1 && post "$manager" "$argument" || return 1
    # parent row 0, row 0's child grid (2-11), parent rows 1 and 2, row 2's child grid (14-23), parent rows 3-9
    [ "$(dates 2,11p)" != "$(sed -n 2,11p <<<"$before")" ] && [ "$(dates 1p)" = "$(sed -n 1p <<<"$before")" ] &&
        [ "$(dates 12,30p)" = "$(sed -n 12,30p <<<"$before")" ]
}
check "popup refresh rebinds the first expanded child grid only" refresh_from_popup

echo "$passed passed, $failed failed"
[ $failed = 0 ]
