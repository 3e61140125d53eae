D = src/belritia/ServerSideState/ServerSideState

$(D)/bin/ServerSideState.dll: $(D)/*.cs
	mkdir -p $(D)/bin
	mcs -t:library -r:System.Web -out:$@ $^

run: $(D)/bin/ServerSideState.dll
	nginx -c $(CURDIR)/nginx.conf -g "daemon off;" & fastcgi-mono-server4 /applications=/:$(D) /socket=tcp:127.0.0.1:9000
