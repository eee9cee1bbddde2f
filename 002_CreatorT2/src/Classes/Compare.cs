using System.IO;

namespace CreatorT2.Classes
{
    public static class Compare
    {
        /// <summary>
        /// Vergleicht den Inhalt zweier MemoryStreams Byte für Byte.
        /// </summary>
        /// <returns>true, wenn beide Streams den gleichen Inhalt haben</returns>
        public static bool Stream(MemoryStream a, MemoryStream b)
        {
            // ToArray copies from the start up to Length regardless of Position, so the whole
            // content is compared.
            byte[] arrA = a.ToArray();
            byte[] arrB = b.ToArray();

            if (arrA.Length != arrB.Length)
                return false;

            for (int i = 0; i < arrA.Length; i++)
            {
                if (arrA[i] != arrB[i])
                    return false;
            }
            return true;
        }
    }
}
