using System;

namespace RENSATO.Core.Util
{
    public static class DbNullExtensoes
    {
        /// <summary>
        /// The value of a DataRow cell as T, or the default given when the cell is DBNull (or null).
        /// </summary>
        public static T DefaultDbNull<T>(this object valor, T padrao)
        {
            if (valor == null || valor is DBNull)
                return padrao;
            return (T)Convert.ChangeType(valor, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
        }
    }
}
