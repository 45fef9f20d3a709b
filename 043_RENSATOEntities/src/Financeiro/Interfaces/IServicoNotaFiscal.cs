using System.ServiceModel;

namespace RENSATO.Entities.Gemed.Financeiro.Interfaces
{
    /// <summary>
    /// The local invoice monitoring service reached over a named pipe (net.pipe://localhost/ServicoNotaFiscal):
    /// it takes the XML of an invoice or of its cancellation with the invoice's number and watches for the returned file.
    /// </summary>
    [ServiceContract]
    public interface IServicoNotaFiscal
    {
        [OperationContract]
        void EnviarAprovaNFe(string xml, string numero);

        [OperationContract]
        void EnviarAprovaNFSe(string xml, string numero);

        [OperationContract]
        void EnviarNfeCancelar(string xml, string numero);

        [OperationContract]
        void EnviarNfseCancelar(string xml, string numero);
    }
}
