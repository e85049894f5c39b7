# Builds ControlTrapper, its control library and the Windows stand-in into bin/.
XBUILD = xbuild /nologo /verbosity:minimal
CFLAGS = -shared -fPIC -Wall
# The stand-in answers from this described desktop (stubs/win32/win32.c tells its format).
WIN32_DESKTOP ?= $(CURDIR)/stubs/win32/desktop.txt

all: bin/libuser32.so bin/libkernel32.so bin/ControlTrapper.chm
	$(XBUILD) ControlTrapper.sln

# chmcmd exits 0 even when it writes nothing, so the move is what fails then.
bin/ControlTrapper.chm: ControlTrapper/help/ControlTrapper.hhp ControlTrapper/help/ControlTrapper.html
	mkdir -p bin
	rm -f ControlTrapper/help/ControlTrapper.chm
	cd ControlTrapper/help && chmcmd ControlTrapper.hhp
	mv ControlTrapper/help/ControlTrapper.chm $@

bin/libuser32.so: stubs/win32/win32.c
	mkdir -p bin
	$(CC) $(CFLAGS) -DUSER32 -o $@ $<

bin/libkernel32.so: stubs/win32/win32.c
	mkdir -p bin
	$(CC) $(CFLAGS) -DKERNEL32 -o $@ $<

run: all
	cd bin && WIN32_DESKTOP=$(WIN32_DESKTOP) mono ControlTrapper.exe

# The tests drive the main window under Xvfb on a desktop of their own; -noshadow keeps them
# beside the stand-in.
test: all
	cd bin && WIN32_DESKTOP=$(CURDIR)/tests/desktop.txt xvfb-run -a -s "-screen 0 1280x1024x24" \
		nunit-console -noshadow -nologo ControlTrapper.Tests.dll

.PHONY: all run test
