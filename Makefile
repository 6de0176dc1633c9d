src/bin/Admin.dll: src/*.cs
	mkdir -p src/bin src/App_Data
	mcs -t:library -out:$@ -r:System.Web -r:System.Data -r:System.Configuration -r:Mono.Data.Sqlite src/*.cs

run: src/bin/Admin.dll
	fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf -g 'daemon off;'

test: src/bin/Admin.dll
	bash tests/test.sh

.PHONY: run test
