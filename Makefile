# make: builds IxreVel and the phone's kernel stand-in. make test: runs the tests against a fresh
# registry. make run: lays down the phone's folder from stubs/ once, then starts IxreVel in it.
PHONE = phone
TESTPHONE = tests/phone

all: src/bin/IxreVel.exe src/bin/libcoredll.so

src/bin/IxreVel.exe: src/IxreVel.csproj $(wildcard src/*.cs src/Properties/* src/Resources/*)
	xbuild /nologo /verbosity:quiet src/IxreVel.csproj

tests/bin/IxreVel.Tests.dll: tests/IxreVel.Tests.csproj tests/Form1Tests.cs src/bin/IxreVel.exe
	xbuild /nologo /verbosity:quiet tests/IxreVel.Tests.csproj

%/bin/libcoredll.so: stubs/coredll.c
	mkdir -p $(@D)
	gcc -shared -fPIC -o $@ $<

test: tests/bin/IxreVel.Tests.dll tests/bin/libcoredll.so
	rm -rf $(TESTPHONE) && mkdir -p $(TESTPHONE)
	cd $(TESTPHONE) && HOME=$(CURDIR)/$(TESTPHONE) MONO_REGISTRY_PATH=$(CURDIR)/$(TESTPHONE) \
		nunit-console -nologo ../bin/IxreVel.Tests.dll

$(PHONE):
	mkdir -p $(PHONE)/home/.mono/registry $(PHONE)/registry
	cp -r stubs/registry/CurrentUser $(PHONE)/home/.mono/registry/
	cp -r stubs/registry/LocalMachine $(PHONE)/registry/
	cp stubs/htcStartMenuService.dll '$(PHONE)/\Windows\htcStartMenuService.dll'

run: all $(PHONE)
	cd $(PHONE) && HOME=$(CURDIR)/$(PHONE)/home MONO_REGISTRY_PATH=$(CURDIR)/$(PHONE)/registry \
		XENVIRONMENT=$(CURDIR)/stubs/screen.Xresources mono ../src/bin/IxreVel.exe

.PHONY: all test run
