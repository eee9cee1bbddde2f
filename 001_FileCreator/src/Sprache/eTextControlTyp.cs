/*
 * Five values numbered 0 to 4; NULL is 0, which is every unset field's default.
 */
namespace FileCreator.Sprache
{
	#region enums declaration
	public enum eTextControlTyp 
	{
		NULL,
		Control,
		Menu,
		Form,
		Container
	}
	#endregion
}
