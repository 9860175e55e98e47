namespace Install
{
	// One line of an acad.pgp file: "ALIAS, *COMMAND" defines a command alias; lines starting with ';' are comments.
	class PgpLine
	{
		internal string LineText;
		internal bool HasCmd;
		internal string ShortKey;
		internal string FullKey;

		internal PgpLine(string lineText)
		{
			LineText = lineText;
			int comma = lineText.IndexOf(',');
			int star = lineText.IndexOf('*', comma + 1);
			HasCmd = !lineText.TrimStart().StartsWith(";") && comma > 0 && star > comma;
			if (HasCmd)
			{
				ShortKey = lineText.Substring(0, comma).Trim();
				FullKey = lineText.Substring(star + 1).Trim();
			}
		}
	}
}
