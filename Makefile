bin/App_global.asax.dll: src/*.cs src/*/*.cs
	mcs -t:library -out:$@ -r:System.Web -r:System.Configuration -r:System.Data -r:Mono.Data.Sqlite $^

App_Data/CeaseFire.db: App_Data/CeaseFire.sql
	sqlite3 $@ < $<

start: bin/App_global.asax.dll App_Data/CeaseFire.db
	nginx -p $(CURDIR)/ -c nginx.conf -g 'daemon off;' & fastcgi-mono-server4 --applications=/:$(CURDIR) --socket=tcp:127.0.0.1:9000

test:
	bash tests/run

.PHONY: start test
