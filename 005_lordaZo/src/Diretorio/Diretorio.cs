/*
 * Appends a trailing backslash to a path only when it does not already end with one.
 */
namespace lordaZo.Diretorio
{
    public static class Diretorio
    {
        public static string ValidaPath(string pPath)
        {
            if (!pPath.EndsWith(@"\"))
                pPath += @"\";
            return pPath;
        }
    }
}
