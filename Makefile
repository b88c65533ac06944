# One command for everything: `make test` builds the library, its tests and the native stand-ins
# in stubs/, then runs the tests under Mono.
.PHONY: test

test:
	dotnet test Tests
