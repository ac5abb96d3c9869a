# make test: builds the library, its stand-ins (stubs/), the tests and the example, then runs the tests under Mono.
XUNIT = $(shell dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

test:
	dotnet build tests/Security.Tests.csproj
	dotnet build example/Example.csproj
	mono $(XUNIT) tests/bin/Debug/net48/Security.Tests.dll -noshadow
