#!/bin/bash
# Builds and starts the site with start.sh, tests each job with curl, stops it.
cd "$(dirname "$0")/.."
site=http://127.0.0.1:8080
db=src/App_Data/Database1.sqlite
tmp=$(mktemp -d)
u=u$(date +%s)
passed=0 failed=0 skipped=0
setsid ./start.sh > $tmp/log 2>&1 &
pid=$!
for i in $(seq 300); do curl -sf $site/ > /dev/null && break; sleep 1; done

get() { curl -sf -b $tmp/jar -c $tmp/jar "$site$1"; }
# post URL FIELDS: posts FIELDS with the form's anti-forgery token; prints headers and page
post()
{
    token=$(get $1 | sed -n 's/.*__RequestVerificationToken" type="hidden" value="\([^"]*\)".*/\1/p')
    curl -s -i -b $tmp/jar -c $tmp/jar -d "__RequestVerificationToken=$token&$2" "$site$1"
}
sql() { sqlite3 $db ".parameter set @u $u" "$1"; }

pages()
{
    for page in /:Home /Men/Men:Men /Women/Women:Women /Children/Children:Children /AboutUs/Aboutus:'About us'
    do
        get ${page%%:*} | grep -q "<h1>${page#*:}</h1>" || return 1
    done
    [ $(curl -s -o /dev/null -w %{http_code} $site/Nothing) = 404 ]
}
signup()
{
    post /SignUp/signup "fullname=Full$u&username=$u&password=password1&confirmpassword=password1" | grep -q "Successfully SignUp" &&
    [ $(sql "SELECT count(*) FROM Customers WHERE fullname = 'Full' || @u AND username = @u AND 'password1' NOT IN (password, confirmpassword)") = 1 ] &&
    post /SignUp/signup "fullname=Other&username=other$u&password=short&confirmpassword=other" > $tmp/page &&
    grep -q "Confirm Password does not Match" $tmp/page && grep -q "Password must be 8 char long" $tmp/page &&
    [ $(sql "SELECT count(*) FROM Customers WHERE username = 'other' || @u") = 0 ]
}
checkuser() { [ "$(get /SignUp/checkuser?u=$u)" = true ] && [ "$(get /SignUp/checkuser?u=Full$u)" = false ]; }
login()
{
    post /Login/Login "fullname=Full$u&username=$u&password=password1&confirmpassword=password1" | grep -q "^Location: /Home/Index" &&
    get / | grep -q "<p>$u</p>" &&
    post /Login/Login "fullname=Full$u&username=$u&password=password2&confirmpassword=password2" | grep -q "<h1>Login</h1>"
}
server()
{
    sql "INSERT INTO Admins (username, password) VALUES ('admin' || @u, 'ADeI8t5LG4NxihwJkE0hX8jekjM57rGkUiKBXRguiYQLAWKzwGNQHYcPGHfXAYgwUg==')" &&
    post /Login/server "username=admin$u&password=password1" | grep -q "^Location: /Home/file" &&
    post /Login/server "username=admin$u&password=password2" | grep -q "<h1>Admin login</h1>"
}
upload()
{
    echo one > $tmp/a$u.png; echo two > $tmp/b$u
    curl -sf -F a=@$tmp/a$u.png $site/Home/upload > /dev/null && [ ! -e src/Images/a$u.png ] &&
    curl -sf -b $tmp/jar -F b=@$tmp/b$u -F a=@$tmp/a$u.png $site/Home/upload | grep -q "<h1>Upload</h1>" &&
    cmp $tmp/a$u.png src/Images/a$u.png && [ ! -e src/Images/b$u ]
    result=$?
    rm -f src/Images/?$u*
    return $result
}

for job in pages signup checkuser login server upload
do
    if [ $(uname -m) != x86_64 ] && [ $job != pages ]
    then
        skipped=$((skipped + 1)); echo "skipped $job: SQLite.Interop ships for linux-x64 only"
    elif $job
    then
        passed=$((passed + 1)); echo "passed $job"
    else
        failed=$((failed + 1)); echo "FAILED $job"
    fi
done
[ $failed = 0 ] || tail -30 $tmp/log
kill -- -$pid
rm -rf $tmp
echo "$passed passed, $failed failed, $skipped skipped"
[ $failed = 0 ]
