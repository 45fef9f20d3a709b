using System.ServiceModel;

namespace RENSATO.Entities.Update.Interfaces
{
    /// <summary>
    /// Contrato do serviço de update da estação, no pipe net.pipe://localhost/ServicoUpdateCentral:
    /// InicilizaVerificacao começa a verificação, ChamarUpdateView mostra o update, e o cliente
    /// consulta ProcessoUpdateFinalizado até terminar e TemUpdate pelo resultado.
    /// </summary>
    [ServiceContract]
    public interface IServicoUpdateCentral
    {
        [OperationContract]
        void InicilizaVerificacao();

        [OperationContract]
        void ChamarUpdateView();

        [OperationContract]
        bool ProcessoUpdateFinalizado();

        [OperationContract]
        bool TemUpdate();
    }
}
