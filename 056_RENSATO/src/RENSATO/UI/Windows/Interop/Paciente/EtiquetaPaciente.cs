using RENSATO.Core.Http;
using RENSATO.Infra.Estacao;
using RENSATO.Infra.Impressao;
using ValreNia.Sistema;
using System.IO;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.Interop.Paciente
{
    public class EtiquetaPaciente
    {
        public bool TemErro { get; private set; }
        public string MensagemErro { get; private set; }

        /// <summary>
        /// Método para imprimir a etiqueta do paciente
        /// </summary>
        /// <param name="sessao">Sessão do gemed</param>
        /// <param name="id">Id do paciente</param>
        public void ImprimirPulseiraPaciente(string sessao, int id)
        {
            //-- Inicia o sistema
            var sistema = new Sistema(sessao);
            sistema.URLServidor = Registro.VALRENIA.ObterUrlServidor(sistema.Sistema.Sistema, sistema.Cliente.Nome);
            
            //-- Obtém os códigos ZPL do servidor
            var response = HttpClientTask.CreateRequest(sistema, "Paciente", "ObterPulseiraPacienteZpl", HttpMethod.GET, id.ToString());
            // An error is recorded and execution stops, so nothing is sent to the printer.
            if (response.HasError)
            {
                this.TemErro = true;
                this.MensagemErro = response.ErrorMessage;
                return;
            }

            //-- Obtém os zpl do retorno
            var listaZpl = response.ResultAs<string>();

            //-- Utilizado para gerar o arquivo com o codigo zpl. Util em emergencias
            if (File.Exists(@"C:\TEMP\GERAR_ZPL_TEXTO.txt"))
            {
                // Written only when the marker file exists, one file per patient id, overwriting
                // any earlier file for the same id.
                File.WriteAllText(string.Format(@"C:\Temp\zpl_{0}.txt", id), listaZpl);
            }
            
            //-- Imprime a etiqueta do paciente
            string impressora = ImpressaoHelper.ObterImpressora(sistema.Cliente.Nome, "EtiquetaPaciente");
            // The ZPL text goes to the printer configured for this client under
            // "EtiquetaPaciente", without further conversion.
            RawPrinterHelper.SendStringToPrinter(impressora, listaZpl);
        }
    }
}
