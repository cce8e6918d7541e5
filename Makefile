MCS = mcs -r:System.Windows.Forms
SRC = src/MergeTool_mono/MergeTool/*.cs

MergeTool.exe: $(SRC)
	$(MCS) -out:$@ $^

deps:
	apt-get update
	apt-get install -y mono-mcs libmono-system-windows-forms4.0-cil xvfb xauth

test: $(SRC) tests/Tests.cs
	$(MCS) -main:Tests -out:Tests.exe $^
	HOME=tests xvfb-run -a mono Tests.exe
