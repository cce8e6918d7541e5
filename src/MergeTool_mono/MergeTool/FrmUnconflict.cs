/*
 * Diffs two fixed test files from the user's personal folder and shows them side by side in
 * 400-pixel list boxes, one item per line as type, group and text.
 */
using System;
using System.Windows.Forms;
using org.ixsadex.unconflict.holders;
using org.ixsadex.unconflict.engine;

namespace org.ixsadex.unconflict.gui
{
	public class FrmUnconflict : Form
	{
		public void diffFiles()
		{
			String strPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "/Projects/unconflict/MergeTool/testFile";
			Engine oEngine = new Engine(true, true);
			FileToDiff[] arrFiles = { oEngine.processFile(new FileToDiff(strPath + "1.txt")), oEngine.processFile(new FileToDiff(strPath + "2.txt")) };
			oEngine.diffFiles(arrFiles);
			SetClientSizeCore(800, 400);
			// List boxes are added in file order, which the tests rely on when reading Controls.
			for (int i = 0; i < 2; i++)
			{
				ListBox lstFile = new ListBox();
				lstFile.SetBounds(i * 400, 0, 400, 400);
				foreach (SingleLine s in arrFiles[i].lstLines)
				{
					lstFile.Items.Add(s.getDiffType() + " :: " + s.intDiffGroupNum + " :: " + s.strOriginal);
				}
				Controls.Add(lstFile);
			}
		}
	}
}
