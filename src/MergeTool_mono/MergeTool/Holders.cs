/*
 * Holds a file's path with its lines, and each line's text and diff group, shared by engine and
 * form.
 */
using System;
using System.Collections.Generic;

namespace org.ixsadex.unconflict.holders
{
	public class SingleLine
	{
		public String strOriginal;
		public int intDiffGroupNum;

		public String getDiffType()
		{
			// Unmatched lines get groups from 1 up, so 0 marks a kept line.
			return intDiffGroupNum == 0 ? "Same" : "Changed";
		}
	}

	public class FileToDiff
	{
		public String strPath;
		public List<SingleLine> lstLines = new List<SingleLine>();

		public FileToDiff(String strPath)
		{
			this.strPath = strPath;
		}
	}
}
