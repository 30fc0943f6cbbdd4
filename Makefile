W=-r:System.Windows.Forms
MessageBoxLib.dll: src/MessageBoxLib.cs
	mcs -t:library $W -out:$@ $<
test: MessageBoxLib.dll
	mcs -r:$< $W -out:Test.exe test/Test.cs
	xvfb-run -a mono Test.exe
.PHONY: test
