#!/bin/bash
# End-to-end checks of each job of the income report on the site that ./start serves.
cd "$(dirname "$0")/.."
u=http://127.0.0.1:8080/ id=$(date +%s%N) j=$(mktemp) p=0 f=0
sqlite3 src/App_Data/Hotel.db "insert into Hotel values($id,'Hotel $id');
insert into HotelRoom values($id,'R1','2026-01-05','2026-01-07',100),($id,'R1','2026-01-08','2026-01-09',20),
($id,'R1','2025-12-30','2026-01-03',1000),($id,'R1','2026-01-30','2026-02-02',7),($id+1,'R1','2026-01-05','2026-01-06',5000)"
get() { curl -s -b $j -c $j -D - "$u$1" "${@:2}"; }
v() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<<"$page"; }
post() { get OwnerViewIncomeReport.aspx --data-urlencode __VIEWSTATE="$(v __VIEWSTATE)" --data-urlencode __EVENTVALIDATION="$(v __EVENTVALIDATION)" "$@"; }
check() { if grep -q "$1" <<<"$page"; then ((p++)); else ((f++)); echo "FAIL: $1"; fi; }
get "OwnerViewReports.aspx?HotelId=$id" >/dev/null
page=$(get OwnerViewIncomeReport.aspx); check "Hotel $id"
for c in "1 from" "2 to"; do
    set -- $c; day=$(grep -o "Calendar$1','[0-9]*'" <<<"$page" | head -1 | cut -d"'" -f3)
    page=$(post -d __EVENTTARGET=Calendar$1 -d __EVENTARGUMENT=$day); check "value=\"[0-9][^\"]*\" name=\"txt_$2date"
done
view() { page=$(post -d txt_fromdate=$1 -d txt_todate=$2 -d btnSave=View); check "$3"; }
view 2020-01-01 2020-01-02 "No Data Is Found"
view 2026-01-01 2026-01-31 "R1: 120<"
view 2026-01-01 2999-01-01 "To Date Must Be Less Than The Current Date"
s=$page
for r in "btnClear=Clear OwnerViewIncomeReport" "btnBack=Back OwnerViewReports.aspx?HotelId=$id" "__EVENTTARGET=LinkButton1 OwnerControlPanel"; do
    set -- $r; page=$s; page=$(post -d $1); check "^Location: .*/$2"
done
echo "$p passed, $f failed"; [ $f = 0 ]
