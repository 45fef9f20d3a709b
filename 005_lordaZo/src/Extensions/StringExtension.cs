/*
 * FormatURL appends a trailing forward slash to a string only when it does not already end with
 * one.
 */
namespace lordaZo.Extensions
{
    public static class StringExtension
    {
        public static string FormatURL(this string value)
        {
            if (!value.EndsWith("/"))
                return value + "/";
            else
                return value;
        }
    }
}
