#!/bin/bash
# Starts the site through start.sh on its own port with an empty gallery, drives each job over HTTP
# with .vsix files made here, stops the site and ends with "N passed, N failed".
cd "$(dirname "$0")/.."
export PORT=${TEST_PORT:-18080} GALLERY_DATA=$(mktemp -d)
work=$(mktemp -d)
./start.sh > "$work/site.log" 2>&1 &
site=$!
trap 'kill $site; wait $site; rm -rf "$GALLERY_DATA" "$work"' EXIT
site_url=http://127.0.0.1:$PORT
for second in $(seq 180); do curl -sf -o /dev/null $site_url/ && break; sleep 1; done
passed=0 failed=0

check() { # name, condition
    if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
vsix() { # file, Id, Version, Publisher, DisplayName, Description
    mkdir -p "$work/$1.d"
    echo "<PackageManifest Version=\"2.0.0\" xmlns=\"http://schemas.microsoft.com/developer/vsx-schema/2011\"><Metadata><Identity Id=\"$2\" Version=\"$3\" Publisher=\"$4\" /><DisplayName>$5</DisplayName><Description>$6</Description></Metadata></PackageManifest>" > "$work/$1.d/extension.vsixmanifest"
    (cd "$work/$1.d" && zip -q "../$1" extension.vsixmanifest)
}
upload() { # file field; prints the status and where it redirects
    curl -s -o "$work/page" -w '%{http_code} %{redirect_url}' -F "$1" $site_url/Upload/Post
}
get() { # path; prints the status
    curl -s -o "$work/page" -w '%{http_code}' "$site_url$1"
}
post() { # form fields, path; prints where it redirects
    curl -s -o /dev/null -w '%{redirect_url}' -d "$1" "$site_url$2"
}
has() { # texts the last page holds
    for text; do grep -q "$text" "$work/page" || return 1; done
}

check "an empty gallery says so" '[ $(get /) = 200 ] && has "No extensions"'
check "the upload form" 'get /Upload >/dev/null && has "action=\"/Upload/Post\" enctype=\"multipart/form-data\"" "type=\"file\" name=\"File\""'

vsix alpha.vsix Alpha.1 1.0 Ann "Alpha Tool" "Formats code"
vsix beta.vsix Beta.2 3.1 Bob "Beta Lint" "Finds alpha bugs"
vsix gamma.vsix Gamma.3 0.9 Cy "Gamma Docs" "Writes docs"
vsix alpha2.vsix Alpha.1 2.0 Ann "Alpha Tool" "Formats code"
check "an upload redirects to its page" '[ "$(upload File=@$work/alpha.vsix)" = "302 $site_url/Extension?vsixId=Alpha.1" ]'
upload File=@$work/beta.vsix >/dev/null
check "browse lists both with their authors" 'get / >/dev/null && has "Alpha Tool</a>" "by Ann" "Beta Lint</a>" "by Bob"'
upload File=@$work/alpha2.vsix >/dev/null
check "the same Id uploaded again replaces it" 'get / >/dev/null && [ $(grep -c "Alpha Tool</a>" $work/page) = 1 ] && has "version 2.0" && ! has "version 1.0"'
check "no file shows the required message" 'upload "File=" >/dev/null && has "The File field is required."'
check "a .txt file shows the vsix message" 'upload "File=@$work/alpha.vsix;filename=alpha.txt" >/dev/null && has "You must select a valid Vsix file"'

upload File=@$work/gamma.vsix >/dev/null
check "search matches name or description, ignoring case" 'get "/Home/Search?SearchText=ALPHA" >/dev/null && has "Alpha Tool</a>" "Beta Lint</a>" "value=\"ALPHA\"" && ! has "Gamma Docs</a>"'
check "an empty search shows all" 'get "/Home/Search?SearchText=" >/dev/null && [ $(grep -c "<h3>" $work/page) = 3 ]'

check "the extension page" '[ $(get "/Extension?vsixId=Beta.2") = 200 ] && has "<h2>Beta Lint</h2>" "<dd>Beta.2</dd>" "<dd>3.1</dd>" "<dd>Bob</dd>" "Finds alpha bugs"'
check "an unknown Id answers 404" '[ $(get "/Extension?vsixId=Nothing") = 404 ]'
rate_url="/Extension/Rate?vsixId=Beta.2"
post "rating=4&action:Rate=Rate" $rate_url >/dev/null
post "rating=5&action:Rate=Rate" $rate_url >/dev/null
check "two ratings and their average" 'get "/Extension?vsixId=Beta.2" >/dev/null && has "4.5" "(2 ratings)" && get / >/dev/null && has "4.5"'
check "a Rate with no star stores nothing" '[ -n "$(post "action:Rate=Rate" $rate_url)" ] && get "/Extension?vsixId=Beta.2" >/dev/null && has "(2 ratings)"'
check "delete redirects to the list" '[ "$(post "rating=3&action:Delete=Delete" $rate_url)" = "$site_url/" ]'
check "a deleted extension is gone" 'get / >/dev/null && ! has "Beta Lint" && [ $(get "/Extension?vsixId=Beta.2") = 404 ] && [ ! -e $GALLERY_DATA/Beta.2.ratings ]'

[ $failed = 0 ] || tail -20 "$work/site.log"
echo "$passed passed, $failed failed"
[ $failed = 0 ]
