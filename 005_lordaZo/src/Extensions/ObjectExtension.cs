/*
 * Extension checks for whether an object is a null reference or the DBNull.Value database-null
 * marker.
 */
namespace lordaZo.Extensions
{
    public static class ObjectExtension
    {
        public static bool IsNull(this object obj)
        {
            return obj == null;
        }

        public static bool IsDBNull(this object obj)
        {
            return obj == System.DBNull.Value;
        }
    }
}
