# Starts the site, then checks the page's replies to signed, forged and empty URL checks
sh start.sh & P=$!
S=$(printf '%s\n' "$(sed -n 's/.*value="\(.*\)".*/\1/p' src/Web.config)" 1 2 | LC_ALL=C sort | tr -d '\n' | sha1sum | cut -c1-40)
u=127.0.0.1:8080/WeChatChek.aspx
curl -sf --retry 60 --retry-connrefused --retry-delay 2 $u
n=0 f=0
t() {
    if [ "$(curl -s "$u$1")" = "$2" ]
    then n=$((n+1)); else f=$((f+1)); echo "FAIL: $1"; fi
}
t "?signature=$S&timestamp=1&nonce=2&echostr=ok" ok
t "?signature=$S&timestamp=3&nonce=2&echostr=ok" ""
t "" ""
kill $P $(cat nginx.pid)
echo "$n passed, $f failed"
[ $f = 0 ]
