/*
 * The control wraps a ButtonEdit that shows the payer's name. CarregaDadosPortador fetches a payer
 * by id through the Portador Recuperar request, keeps the returned JSON object, updates the text
 * and raises NewPortadorSelected. The read-only properties all read from that stored object and
 * give empty strings until a load succeeds. SetCSis must be called first, because loading needs
 * the system to build the request.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RENSATO.Core.Http;
using ValreNia.Sistema;

namespace wcGmcUserControls
{
    /// <summary>
    /// Carries no arguments; handlers read the control's properties to get the new payer.
    /// </summary>
    public delegate void NewPortadorSelectedEventHandler();

    /// <summary>
    /// Payer picker: shows the chosen payer's name and holds its registration and address, loaded by id
    /// (CarregaDadosPortador) from the server's Portador record. ParametrosConsulta is kept for the search
    /// screen, which these sources do not hold.
    /// </summary>
    public class usrPortador : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly DevExpress.XtraEditors.ButtonEdit txtbtnPortador;
        /// <summary>
        /// Write-only; loading throws while this is unset.
        /// </summary>
        private Sistema cSis;
        /// <summary>
        /// Null before the first successful load; a failed load leaves the previous payer in place.
        /// </summary>
        private JObject cDados;

        public event NewPortadorSelectedEventHandler NewPortadorSelected;

        public usrPortador()
        {
            txtbtnPortador = new DevExpress.XtraEditors.ButtonEdit { Dock = DockStyle.Fill };
            Controls.Add(txtbtnPortador);
        }

        public Sistema SetCSis { set { cSis = value; } }

        public bool ForcaPesquisa { get; set; }

        public Parametros ParametrosConsulta { get; set; }

        public Color BackColorButtonEdit
        {
            get { return txtbtnPortador.BackColor; }
            set { txtbtnPortador.BackColor = value; }
        }

        public override string Text
        {
            get { return txtbtnPortador.Text; }
            set { txtbtnPortador.Text = value; }
        }

        public int IdPortador { get; private set; }
        public string RazaoNome => lCampo("RazaoNome");
        public string CNPJ_CPF => lCampo("CNPJ_CPF");
        public string IM => lCampo("IM");
        public string Endereco => lCampo("Endereco");
        public string EnderecoNumero => lCampo("EnderecoNumero");
        public string Complemento => lCampo("Complemento");
        public string Bairro => lCampo("Bairro");
        public string Cidade => lCampo("Cidade");
        public string UF => lCampo("UF");
        public string CEP => lCampo("CEP");
        /// <summary>
        /// The raw JSON value, or null when nothing is loaded or the field is absent.
        /// </summary>
        public object IdCidade => cDados?["IdCidade"]?.ToObject<object>();

        private string lCampo(string pNome)
        {
            // A missing object, a missing field or a null field all give an empty string.
            return cDados?[pNome]?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Loads the payer of that id from the server and raises NewPortadorSelected; an id below 1 is ignored.
        /// </summary>
        public void CarregaDadosPortador(int pIdPortador)
        {
            // Ids of 0 or below return silently and keep the current payer.
            if (pIdPortador < 1)
                return;
            if (cSis == null)
                throw new Exception("cSis está null. Utiliza a propriedade \"SetCSis\" para atribuí-lo.");

            HttpClientRequest lReq = HttpClientTask.CreateRequest(cSis, "Portador", "Recuperar", HttpMethod.GET, pIdPortador.ToString());
            if (lReq.HasError)
                throw new Exception("Erro ao consultar dados do portador: " + lReq.ErrorMessage);
            // An empty or blank reply becomes null, which ends in the exception below.
            JToken lToken = string.IsNullOrWhiteSpace(lReq.Result) ? null : JToken.Parse(lReq.Result);
            // An array reply uses its first element; an empty array counts as no data.
            if (lToken is JArray lLista)
                lToken = lLista.Count > 0 ? lLista[0] : null;
            if (!(lToken is JObject lDados))
                throw new Exception("A consulta não retornou dados de um portador: " + pIdPortador);

            // The data and id are set before the text and the event, so handlers see the new
            // values.
            cDados = lDados;
            IdPortador = pIdPortador;
            txtbtnPortador.Text = RazaoNome;
            NewPortadorSelected?.Invoke();
        }
    }
}
