# One command for everything: `make test` builds the native stand-ins in stubs/, the library and its
# tests, then runs the tests under Mono.
.PHONY: test stubs

stubs:
	$(MAKE) -C stubs

test: stubs
	LD_LIBRARY_PATH=$(CURDIR)/stubs/build/lib dotnet test Tests
