namespace FileCreator.Sprache
{
	#region enums declaration
	/// <summary>
	/// enum für Sprache
	/// </summary>
	public enum ESprache
	{
		/// <summary>
		/// Values are implicit, numbered from zero in declaration order. Append new languages at
		/// the end so existing numbers stay the same.
		/// </summary>
		Deutsch,
		Englisch,
		Französisch,
		Italienisch,
		Polnisch,
		Norwegisch,
		Dänisch,
		Tschechisch,
		Kroatisch,
		Niederländisch,  
		Ungarisch,
		Rumänisch,
		Portugiesisch
	}

	/// <summary>
	/// enum für Fensterart
	/// </summary>
	public enum eFenstertyp 
	{
		NULL,
		MDI,
		Dialog,
		Glob,
		GlobVar
	}
	#endregion
}
