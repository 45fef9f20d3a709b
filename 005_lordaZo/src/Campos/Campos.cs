/*
 * Truncates a string to at most pLength characters, for example "abcdef" with 3 becomes "abc";
 * null or empty input is returned as is.
 */
namespace lordaZo.Campos
{
    public static class Campos
    {
        public static string ValidaTamanhoCampo(int pLength, string pCampo)
        {
            if (!string.IsNullOrEmpty(pCampo))
                if (pCampo.Length > pLength)
                    return pCampo.Substring(0, pLength);

            return pCampo;
        }
    }
}
