DLL = src/bin/MenuBindToSiteMap.dll
SOURCES = $(shell find src stubs -name '*.cs')
SERVE = fastcgi-mono-server4 /applications=/:src /socket=tcp:127.0.0.1:9000 & f=$$!; nginx -p $(CURDIR) -c nginx.conf & n=$$!
URL = http://127.0.0.1:8080

$(DLL): $(SOURCES)
	mkdir -p src/bin
	mcs -target:library -out:$@ -r:System.Web -r:System.Web.Abstractions -r:System.Web.ApplicationServices \
		-r:System.Web.Routing -r:System.Xml.Linq -pkg:system.web.mvc3 $(SOURCES)

run: $(DLL)
	$(SERVE); trap "kill $$f $$n" EXIT INT TERM; wait

# Each check signs in through the sign-in stand-in and follows its redirect to the page asked for.
test: $(DLL)
	@{ $(SERVE); } >/dev/null 2>&1; trap "kill $$f $$n; wait" EXIT; \
	for i in $$(seq 60); do curl -sf -o /dev/null $(URL)/Admin && break; sleep 1; done; \
	fail() { echo "FAILED: $$1"; exit 1; }; \
	as() { name=$$1 page=$$2; shift 2; curl -sL -b '' -d userName=$$name "$(URL)/SignIn?ReturnUrl=$$page" "$$@"; }; \
	curl -s -o /dev/null -w '%{http_code} %{redirect_url}' $(URL)/Admin | grep -q '^302 .*/SignIn' || fail start; \
	as admin2 /Admin | grep -q 'Administrator! Welcome to ASP.NET MVC!' || fail admin2; \
	as user2 /Admin/About | grep -q 'Access denied' || fail user2; \
	as Admin2 /Admin/About2 | grep -q 'Access denied' || fail Admin2; \
	as admin2 /Admin -H 'Accept-Language: de' | grep -q Startseite || fail de; \
	as admin2 /Admin -H 'Accept-Language: fr' | grep -q Home || fail fr; \
	echo '6 passed, 0 failed'

.PHONY: run test
