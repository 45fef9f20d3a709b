/*
 * Int helpers: Par is true for even values, and ToNullableInt32 returns the parsed value or null
 * when TryParse fails.
 */
namespace lordaZo.Extensions
{
    public static class IntegerExtension
    {
        public static bool Par(this int obj)
        {
            return (obj % 2 == 0);
        }

        public static int? ToNullableInt32(this string s)
        {
            int i;
            if (int.TryParse(s, out i)) return i;
            return null;
        }
    }
}
