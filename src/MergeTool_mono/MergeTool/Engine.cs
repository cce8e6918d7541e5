/*
 * Reads two text files into line lists, then labels every line unchanged or changed with a
 * longest-common-subsequence walk; both files need processFile before diffFiles.
 */
using System;
using org.ixsadex.unconflict.holders;

namespace org.ixsadex.unconflict.engine
{
	public class Engine
	{
		public Engine(bool b1, bool b2)
		{
		}

		public FileToDiff processFile(FileToDiff objFile)
		{
			foreach (String strLine in System.IO.File.ReadAllLines(objFile.strPath))
			{
				objFile.lstLines.Add(new SingleLine { strOriginal = strLine });
			}
			return objFile;
		}

		public void diffFiles(FileToDiff[] arrFiles)
		{
			SingleLine[] a = arrFiles[0].lstLines.ToArray();
			SingleLine[] b = arrFiles[1].lstLines.ToArray();
			// Cell [i,j] is the match count of a[i..] against b[j..]; two spare zero rows and
			// columns keep x+1 and y+1 in range.
			int[,] arrLcs = new int[a.Length + 2, b.Length + 2];
			for (int i = a.Length; i-- > 0; )
			{
				for (int j = b.Length; j-- > 0; )
				{
					arrLcs[i, j] = a[i].strOriginal == b[j].strOriginal ? arrLcs[i + 1, j + 1] + 1 : Math.Max(arrLcs[i + 1, j], arrLcs[i, j + 1]);
				}
			}
			int intGroup = 0, intLast = -1, x = 0, y = 0;
			while (x < a.Length || y < b.Length)
			{
				if (arrLcs[x, y] > Math.Max(arrLcs[x + 1, y], arrLcs[x, y + 1]))
				{
					x++;
					y++;
					continue;
				}
				// Unmatched lines get a new group when the remaining match count changes: a,b,c
				// against b,x gives a 1, and c and x 2.
				intGroup += arrLcs[x, y] == intLast ? 0 : 1;
				intLast = arrLcs[x, y];
				(x < a.Length && arrLcs[x + 1, y] == arrLcs[x, y] ? a[x++] : b[y++]).intDiffGroupNum = intGroup;
			}
		}
	}
}
