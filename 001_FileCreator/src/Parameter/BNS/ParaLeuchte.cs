/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace FileCreator.Parameter.BNS
{
    class ParaLeuchte
    {
        public ParaLeuchte()
        {
        }
    }
}
