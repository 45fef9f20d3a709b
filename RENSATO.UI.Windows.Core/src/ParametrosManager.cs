using System;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core
{
    /// <summary>
    /// Lê os parâmetros do sistema que o hospedeiro guarda no grupo "Parametros" do Sistema (onde as telas
    /// também os leem, como IntegraOncologia); um parâmetro ausente vale o padrão informado.
    /// </summary>
    public static class ParametrosManager
    {
        private const string GRUPO = "Parametros";

        public static T Obter<T>(Sistema sistema, string parametro, T padrao)
        {
            if (sistema?.Parametros == null || !sistema.Parametros.pContainsItem(GRUPO, parametro))
                return padrao;
            object valor = sistema.Parametros.pGetItem(GRUPO, parametro).Valor;
            return valor == null || valor == DBNull.Value ? padrao : (T)Convert.ChangeType(valor, typeof(T));
        }

        public static System.Threading.Tasks.Task<T> ObterAsync<T>(Sistema sistema, string parametro, T padrao)
        {
            return System.Threading.Tasks.Task.FromResult(Obter(sistema, parametro, padrao));
        }

        /// <summary>Os nomes dos parâmetros, por módulo (também chamados GemedParametros).</summary>
        public abstract class Parametros
        {
            public static class LGPD
            {
                public const string LGPDModuloHabilitado = "LGPDModuloHabilitado";
            }

            public static class Prescricao
            {
                public const string NovoPepUtilizar = "NovoPepUtilizar";
            }
        }
    }
}
