mkdir -p Reports; touch Reports/Sales.trdp
. ./start.sh
trap 'nginx -s stop; kill $!' EXIT
c() { curl -si --retry 9 127.0.0.1:8080/api/reports/$1; }
c Sales.trdp | grep 'Reports/Sales.trdp"' &&
c System.Version | grep '"System.Version"' &&
c Missing | grep -A9 ' 404' | grep 'Access-Control-Allow-Origin: \*'
