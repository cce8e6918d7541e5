/*
 * Offers two ways to run the merge engine. The console routine processes two fixed text files
 * under the user's personal folder, diffs the pair and prints each line's diff type, group number
 * and original text for each file in turn. Main, the entry point, builds the form, has it diff,
 * then runs the form's message loop.
 */
using System;

using org.ixsadex.unconflict.holders;
using org.ixsadex.unconflict.engine;
using org.ixsadex.unconflict.gui;

using System.Windows.Forms;			//for WinForms

namespace MergeTool
{
	class MainClass 
	{
		public static void MainConsole(String[] args)
		{
			String strHome = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
			
			String strPath1 = strHome + "/Projects/unconflict/MergeTool/testFile1.txt";
			
			String strPath2 = strHome + "/Projects/unconflict/MergeTool/testFile2.txt";
			
			Console.WriteLine(strPath1);

			Engine oEngine = new Engine(true, true);

			FileToDiff objF1 = new FileToDiff(strPath1);
			FileToDiff objF2 = new FileToDiff(strPath2);

			// processFile's returned objects replace the originals, so diffFiles receives the
			// processed versions.
			objF1 = oEngine.processFile(objF1);
			objF2 = oEngine.processFile(objF2);

			FileToDiff[] arrYourFiles = new FileToDiff[] { objF1, objF2 };

			oEngine.diffFiles( arrYourFiles );

			// Lines are copied out only after diffFiles has run over the array.
			SingleLine[] arrLines1 = arrYourFiles[0].lstLines.ToArray();
			SingleLine[] arrLines2 = arrYourFiles[1].lstLines.ToArray();

			Console.WriteLine("File 1");

			for (int i1 = 0; i1 < arrLines1.Length; i1++)
			{
				SingleLine s = arrLines1[i1];
				Console.WriteLine(s.getDiffType() + " :: " + s.intDiffGroupNum + " :: " + s.strOriginal);
			}
			Console.WriteLine();			
			Console.WriteLine("=============================================================================");
			Console.WriteLine("=============================================================================");
			Console.WriteLine();
			Console.WriteLine("File 2");
			
			for (int i2 = 0; i2 < arrLines2.Length; i2++)
			{
				SingleLine s = arrLines2[i2];
				Console.WriteLine(s.getDiffType() + " :: " + s.intDiffGroupNum + " :: " + s.strOriginal);
			}


			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
		}

		
		[STAThread]								//main entry point is STA
		public static void Main(String[] args)
		{
			FrmUnconflict oUC = new FrmUnconflict();

			// The diff runs before Application.Run, which shows the form and blocks until it
			// closes.
			oUC.diffFiles();

			Application.Run(oUC);				//start the winForm
		}
	}
}
