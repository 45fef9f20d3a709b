using System.ServiceModel;

namespace RENSATO.Entities.Gemed.Financeiro.Interfaces
{
    /// <summary>The invoice tracking service reached over a named pipe (net.pipe://localhost/ServicoRastreadorNF).</summary>
    [ServiceContract]
    public interface IServicoRastreador
    {
        /// <summary>Hands the service the session string and an invoice as JSON text.</summary>
        [OperationContract]
        void RastrearNota(string sessao, string nota);
    }
}
