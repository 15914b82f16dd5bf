# Builds everything into bin/ and runs the tests (see README.md).
XUNIT = $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
SHELL = /bin/bash

.PHONY: build test clean

build:
	xbuild /nologo /v:minimal /p:Configuration=Release 003_POSManager/src/POSManager.csproj
	xbuild /nologo /v:minimal /p:Configuration=Release 002_ALBEVAN/src/FindVFD/FindVFD.csproj
	xbuild /nologo /v:minimal /p:Configuration=Release 001_Create/src/FindMSR.csproj
	cc -O2 -Wall -o bin/wd2027 stubs/WD2027/wd2027.c
	cc -O2 -Wall -shared -fPIC -o bin/modemlines.so stubs/WD2027/modemlines.c -ldl

# The tests get a registry, settings and a display of their own, and open the WD2027 stand-in.
test: build
	dotnet build --nologo -v q tests/POSTools.Tests.csproj
	set -o pipefail; scratch=$$(mktemp -d); \
	LD_PRELOAD=$$PWD/bin/modemlines.so MONO_REGISTRY_PATH=$$scratch/registry XDG_DATA_HOME=$$scratch/data XDG_CONFIG_HOME=$$scratch/config \
	xvfb-run -a mono $(XUNIT) tests/bin/Debug/net48/POSTools.Tests.dll -parallel none -noshadow < /dev/null | tee $$scratch/out; \
	rc=$$?; sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\).*/\1 \2 \3/p' $$scratch/out | \
	awk '{ print $$1 - $$2 - $$3 " passed, " $$2 + $$3 " failed" }'; rm -rf $$scratch; exit $$rc

clean:
	rm -rf bin tests/bin tests/obj */src/obj */src/*/obj stubs/*/obj
