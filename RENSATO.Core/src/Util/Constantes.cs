namespace RENSATO.Core.Util
{
    public static class Constantes
    {
        /// <summary>
        /// Valores da coluna Status ("A"/"I").
        /// </summary>
        public static class Status
        {
            public const string ATIVO = "A";
            public const string INATIVO = "I";
        }

        /// <summary>
        /// Valores de parâmetros sim/não ("S"/"N").
        /// </summary>
        public static class SimNao
        {
            public const string SIM = "S";
            public const string NAO = "N";
        }
    }
}
