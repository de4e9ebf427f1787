mkdir -p bin
mcs -t:library -out:bin/App.dll -r:System.Web -r:System.Web.Http -r:System.Web.Http.WebHost -r:System.Net.Http src/*.cs stubs/*.cs || exit 1
fastcgi-mono-server4 /applications=/:. /socket=tcp &
nginx -c "$PWD/nginx.conf"
