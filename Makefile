# Builds both programs, the stand-ins in stubs/ and the tests; runs the tests; starts either
# program under Mono and Xvfb. MONO_IOMAP=all lets the code's backslash paths (\3Columns.cab,
# \windows\wceload.exe) land at the file system root, where the wceload stand-in is put.
export MONO_IOMAP = all
FULL = full/bin/Debug/net48
DEMO = demo/bin/Debug/net48
TESTS = tests/XTremeTweaks.Tests/XTremeTweaks.Tests.csproj

.PHONY: build test full demo

build:
	gcc -shared -fPIC -Wall -o stubs/aygshell/libaygshell.so stubs/aygshell/aygshell.c
	dotnet build stubs/wceload/wceload.csproj
	dotnet build $(TESTS)
	mkdir -p /windows
	cp stubs/wceload/bin/Debug/net48/wceload.exe /windows/wceload.exe

# The tests keep to a registry of their own: HKLM and HKCR under MONO_REGISTRY_PATH, HKCU under HOME.
test: build
	reg=$$(mktemp -d) && MONO_REGISTRY_PATH=$$reg/machine HOME=$$reg xvfb-run -a dotnet test --no-build $(TESTS)

full: build
	cd $(FULL) && xvfb-run -a mono XTreme_Tweaks.exe

demo: build
	cd $(DEMO) && xvfb-run -a mono XTreme_Tweaks_Demo.exe
