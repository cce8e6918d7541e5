/*
 * Runs two checks, the console listing and the form's list box items, against the same expected
 * diff, and returns the failure count as exit code.
 */
using System;
using System.IO;
using org.ixsadex.unconflict.gui;

class Tests
{
	static int Main()
	{
		String strFile1 = "Changed :: 1 :: a\nSame :: 0 :: b\nChanged :: 2 :: c\n";
		String strFile2 = "Same :: 0 :: b\nChanged :: 2 :: x\n";
		TextWriter oOut = Console.Out;
		StringWriter oListing = new StringWriter();
		Console.SetOut(oListing);
		MergeTool.MainClass.MainConsole(null);
		// Equals signs are stripped before comparing, so only the listing's ending text must
		// match.
		int intFailed = oListing.ToString().Replace("=", "").EndsWith("File 1\n" + strFile1 + "\n\n\n\nFile 2\n" + strFile2) ? 0 : 1;
		FrmUnconflict oUC = new FrmUnconflict();
		oUC.diffFiles();
		String strItems = "";
		foreach (System.Windows.Forms.ListBox lstFile in oUC.Controls)
			foreach (String strItem in lstFile.Items)
				strItems += strItem + "\n";
		intFailed += strItems == strFile1 + strFile2 ? 0 : 1;
		// Console output is still redirected, so the summary goes to the saved original writer.
		oOut.WriteLine(2 - intFailed + " passed, " + intFailed + " failed");
		return intFailed;
	}
}
