/*
 * Collects ids one at a time and sends them as one batch to FolhaGastosImpressaoHelper, either to
 * print or to preview. Each attempt consumes the batch: the finally blocks empty the list on
 * success, failure or exception. The caller must therefore add the ids again before retrying.
 */
using ValreNia.Sistema;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Infra.Estacao;
using RENSATO.UI.Windows.Domain.Faturamento;
using System.Collections.Generic;
using System.Linq;

namespace RENSATO.UI.Windows.Interop.FolhaGasto
{
    public class Impressao
    {
        /// <summary>
        /// Duplicates are kept, and ToArray sends the ids in the order they were added.
        /// </summary>
        private readonly List<int> _ids = new List<int>();

        public string MensagemErro { get; private set; }

        public void AdicionarId(int id)
        {
            _ids.Add(id);
        }

        public bool Imprimir(string sessao)
        {
            try
            {
                // An empty batch fails without calling the helper.
                if (_ids.Count == 0)
                {
                    MensagemErro = "Sem Ids para realizar a impressão";

                    return false;
                }

                Result result =
                    FolhaGastosImpressaoHelper.SyncCalls.Imprimir(CriarSistema(sessao), _ids.ToArray());

                if (result.IsFailure)
                {
                    // Imprimir reports result.Error, while Visualziar reports result.Detail.
                    MensagemErro = result.Error;

                    return false;
                }

                return true;
            }
            finally
            {
                _ids.Clear();
            }
        }

        public bool Visualziar(string sessao)
        {
            try
            {
                if (_ids.Count == 0)
                {
                    MensagemErro = "Sem Ids para realizar a impressão";

                    return false;
                }

                Result result =
                    FolhaGastosImpressaoHelper.SyncCalls.Visualizar(CriarSistema(sessao), _ids.ToArray());

                if (result.IsFailure)
                {
                    MensagemErro = result.Detail;

                    return false;
                }

                return true;
            }
            finally
            {
                _ids.Clear();
            }
        }

        /// <summary>
        /// Shared by both operations: a session-based Sistema pointed at the server URL from
        /// Registro.VALRENIA.
        /// </summary>
        private Sistema CriarSistema(string sessao)
        {
            Sistema sistema = new Sistema(sessao);
            sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);

            return sistema;
        }
    }
}
