R = -r:System.Drawing -r:System.Windows.Forms

HellgatePC.exe: src/*.cs
	mcs -t:winexe $(R) -out:$@ src/*.cs

test:
	mcs $(R) -main:HellgatePC.Tests -out:Tests.exe src/*.cs tests/*.cs
	xvfb-run -a mono Tests.exe
