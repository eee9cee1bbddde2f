/*
 * Both properties and GetValueMask return object, so callers must cast the results.
 */
namespace FileCreator
{
	internal interface IParaValueFile
	{
		object IsUsedElement { get; }

		object Eingabefeld { get; }

		bool bIsParaUsed();

		object GetValueMask();

		void WriteValueToRamFile();

		void InitParaEnv();
	}
}
