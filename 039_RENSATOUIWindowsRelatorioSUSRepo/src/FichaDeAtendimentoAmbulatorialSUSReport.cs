/*
 * Fetches one patient's ambulatory care form data over HTTP and shows it in a DevExpress report. A
 * caller builds the report with a Sistema, then calls Imprimir with a patient id. Imprimir hands
 * the id to ObterDados, which sends a GET with the patient id and the clinic id read from
 * _Sistema, deserializes the reply into a FichaDeAtendimentoAmbulatorialDTO, and binds that object
 * to the report's ObjectDataSource. Only after a successful bind does Imprimir pass the report to
 * RelVisualizacao.Visualizar. On a request error or an empty result, a message box is shown
 * instead and nothing is displayed. The _Sistema property and the DTO field are the only state the
 * methods share.
 */
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Relatorio.DTO;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Relatorios;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Relatorio.SUS.Report
{
    public partial class FichaDeAtendimentoAmbulatorialSUSReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds the last payload deserialized by ObterDados. It is set on every call that gets
        /// past the error check, even when the result is null. A non-null value is the object the
        /// data source is bound to, so a second Imprimir call on the same instance replaces it.
        /// </summary>
        private FichaDeAtendimentoAmbulatorialDTO _FichaDeAtendimentoAmbulatorialDTO;
        /// <summary>
        /// Container for the designer-managed components. Dispose releases it only when it is
        /// non-null, so a report with no such components still disposes cleanly.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Report bands, control styles and layout controls that make up the printed form. None of
        /// the methods in this class reads or changes them. What they print comes from the data
        /// source binding, not from code here.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRControlStyle LabelMenor_Arial5;
        private DevExpress.XtraReports.UI.XRControlStyle LabelMenor_Arial4pt5;
        private DevExpress.XtraReports.UI.XRPanel xrPanel9;
        private DevExpress.XtraReports.UI.XRPanel xrPanel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRPanel xrPanel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRPanel xrPanel18;
        private DevExpress.XtraReports.UI.XRPanel xrPanel19;
        private DevExpress.XtraReports.UI.XRPanel xrPanel20;
        private DevExpress.XtraReports.UI.XRPanel xrPanel21;
        private DevExpress.XtraReports.UI.XRPanel xrPanel22;
        private DevExpress.XtraReports.UI.XRPanel xrPanel23;
        private DevExpress.XtraReports.UI.XRPanel xrPanel24;
        private DevExpress.XtraReports.UI.XRPanel xrPanel25;
        private DevExpress.XtraReports.UI.XRPanel xrPanel26;
        private DevExpress.XtraReports.UI.XRPanel xrPanel27;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRPictureBox xrPictureBox2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLine xrLine34;
        private DevExpress.XtraReports.UI.XRLine xrLine33;
        private DevExpress.XtraReports.UI.XRLine xrLine32;
        private DevExpress.XtraReports.UI.XRLine xrLine28;
        private DevExpress.XtraReports.UI.XRLine xrLine29;
        private DevExpress.XtraReports.UI.XRLine xrLine30;
        private DevExpress.XtraReports.UI.XRLine xrLine31;
        private DevExpress.XtraReports.UI.XRLine xrLine24;
        private DevExpress.XtraReports.UI.XRLine xrLine25;
        private DevExpress.XtraReports.UI.XRLine xrLine26;
        private DevExpress.XtraReports.UI.XRLine xrLine27;
        private DevExpress.XtraReports.UI.XRLine xrLine23;
        private DevExpress.XtraReports.UI.XRLine xrLine22;
        private DevExpress.XtraReports.UI.XRLine xrLine21;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLine xrLine51;
        private DevExpress.XtraReports.UI.XRLine xrLine52;
        private DevExpress.XtraReports.UI.XRLine xrLine53;
        private DevExpress.XtraReports.UI.XRLine xrLine54;
        private DevExpress.XtraReports.UI.XRLine xrLine47;
        private DevExpress.XtraReports.UI.XRLine xrLine48;
        private DevExpress.XtraReports.UI.XRLine xrLine49;
        private DevExpress.XtraReports.UI.XRLine xrLine50;
        private DevExpress.XtraReports.UI.XRLine xrLine43;
        private DevExpress.XtraReports.UI.XRLine xrLine44;
        private DevExpress.XtraReports.UI.XRLine xrLine45;
        private DevExpress.XtraReports.UI.XRLine xrLine46;
        private DevExpress.XtraReports.UI.XRLine xrLine39;
        private DevExpress.XtraReports.UI.XRLine xrLine40;
        private DevExpress.XtraReports.UI.XRLine xrLine41;
        private DevExpress.XtraReports.UI.XRLine xrLine42;
        private DevExpress.XtraReports.UI.XRLine xrLine35;
        private DevExpress.XtraReports.UI.XRLine xrLine36;
        private DevExpress.XtraReports.UI.XRLine xrLine37;
        private DevExpress.XtraReports.UI.XRLine xrLine38;
        private DevExpress.XtraReports.UI.XRLine xrLine55;
        private DevExpress.XtraReports.UI.XRLine xrLine56;
        private DevExpress.XtraReports.UI.XRLine xrLine57;
        private DevExpress.XtraReports.UI.XRLine xrLine58;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLine xrLine79;
        private DevExpress.XtraReports.UI.XRLine xrLine80;
        private DevExpress.XtraReports.UI.XRLine xrLine81;
        private DevExpress.XtraReports.UI.XRLine xrLine82;
        private DevExpress.XtraReports.UI.XRLine xrLine75;
        private DevExpress.XtraReports.UI.XRLine xrLine76;
        private DevExpress.XtraReports.UI.XRLine xrLine77;
        private DevExpress.XtraReports.UI.XRLine xrLine78;
        private DevExpress.XtraReports.UI.XRLine xrLine71;
        private DevExpress.XtraReports.UI.XRLine xrLine72;
        private DevExpress.XtraReports.UI.XRLine xrLine73;
        private DevExpress.XtraReports.UI.XRLine xrLine74;
        private DevExpress.XtraReports.UI.XRLine xrLine67;
        private DevExpress.XtraReports.UI.XRLine xrLine68;
        private DevExpress.XtraReports.UI.XRLine xrLine69;
        private DevExpress.XtraReports.UI.XRLine xrLine70;
        private DevExpress.XtraReports.UI.XRLine xrLine63;
        private DevExpress.XtraReports.UI.XRLine xrLine64;
        private DevExpress.XtraReports.UI.XRLine xrLine65;
        private DevExpress.XtraReports.UI.XRLine xrLine66;
        private DevExpress.XtraReports.UI.XRLine xrLine59;
        private DevExpress.XtraReports.UI.XRLine xrLine60;
        private DevExpress.XtraReports.UI.XRLine xrLine61;
        private DevExpress.XtraReports.UI.XRLine xrLine62;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLine xrLine83;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLine xrLine84;
        private DevExpress.XtraReports.UI.XRLine xrLine86;
        private DevExpress.XtraReports.UI.XRLine xrLine85;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLine xrLine95;
        private DevExpress.XtraReports.UI.XRLine xrLine94;
        private DevExpress.XtraReports.UI.XRLine xrLine93;
        private DevExpress.XtraReports.UI.XRLine xrLine92;
        private DevExpress.XtraReports.UI.XRLine xrLine91;
        private DevExpress.XtraReports.UI.XRLine xrLine87;
        private DevExpress.XtraReports.UI.XRLine xrLine88;
        private DevExpress.XtraReports.UI.XRLine xrLine89;
        private DevExpress.XtraReports.UI.XRLine xrLine90;
        private DevExpress.XtraReports.UI.XRLine xrLine96;
        private DevExpress.XtraReports.UI.XRLine xrLine97;
        private DevExpress.XtraReports.UI.XRLine xrLine98;
        private DevExpress.XtraReports.UI.XRLine xrLine99;
        private DevExpress.XtraReports.UI.XRLine xrLine100;
        private DevExpress.XtraReports.UI.XRLine xrLine101;
        private DevExpress.XtraReports.UI.XRLine xrLine102;
        private DevExpress.XtraReports.UI.XRLine xrLine103;
        private DevExpress.XtraReports.UI.XRLine xrLine104;
        private DevExpress.XtraReports.UI.XRLine xrLine105;
        private DevExpress.XtraReports.UI.XRLine xrLine106;
        private DevExpress.XtraReports.UI.XRLine xrLine107;
        private DevExpress.XtraReports.UI.XRLine xrLine108;
        private DevExpress.XtraReports.UI.XRLine xrLine109;
        private DevExpress.XtraReports.UI.XRLine xrLine110;
        private DevExpress.XtraReports.UI.XRLine xrLine111;
        private DevExpress.XtraReports.UI.XRLine xrLine112;
        private DevExpress.XtraReports.UI.XRLine xrLine113;
        private DevExpress.XtraReports.UI.XRLine xrLine114;
        private DevExpress.XtraReports.UI.XRLine xrLine115;
        private DevExpress.XtraReports.UI.XRLine xrLine116;
        private DevExpress.XtraReports.UI.XRLine xrLine147;
        private DevExpress.XtraReports.UI.XRLine xrLine148;
        private DevExpress.XtraReports.UI.XRLine xrLine149;
        private DevExpress.XtraReports.UI.XRLine xrLine150;
        private DevExpress.XtraReports.UI.XRLine xrLine151;
        private DevExpress.XtraReports.UI.XRLine xrLine152;
        private DevExpress.XtraReports.UI.XRLine xrLine153;
        private DevExpress.XtraReports.UI.XRLine xrLine154;
        private DevExpress.XtraReports.UI.XRLine xrLine155;
        private DevExpress.XtraReports.UI.XRLine xrLine156;
        private DevExpress.XtraReports.UI.XRLine xrLine137;
        private DevExpress.XtraReports.UI.XRLine xrLine138;
        private DevExpress.XtraReports.UI.XRLine xrLine139;
        private DevExpress.XtraReports.UI.XRLine xrLine140;
        private DevExpress.XtraReports.UI.XRLine xrLine141;
        private DevExpress.XtraReports.UI.XRLine xrLine142;
        private DevExpress.XtraReports.UI.XRLine xrLine143;
        private DevExpress.XtraReports.UI.XRLine xrLine144;
        private DevExpress.XtraReports.UI.XRLine xrLine145;
        private DevExpress.XtraReports.UI.XRLine xrLine146;
        private DevExpress.XtraReports.UI.XRLine xrLine127;
        private DevExpress.XtraReports.UI.XRLine xrLine128;
        private DevExpress.XtraReports.UI.XRLine xrLine129;
        private DevExpress.XtraReports.UI.XRLine xrLine130;
        private DevExpress.XtraReports.UI.XRLine xrLine131;
        private DevExpress.XtraReports.UI.XRLine xrLine132;
        private DevExpress.XtraReports.UI.XRLine xrLine133;
        private DevExpress.XtraReports.UI.XRLine xrLine134;
        private DevExpress.XtraReports.UI.XRLine xrLine135;
        private DevExpress.XtraReports.UI.XRLine xrLine136;
        private DevExpress.XtraReports.UI.XRLine xrLine117;
        private DevExpress.XtraReports.UI.XRLine xrLine118;
        private DevExpress.XtraReports.UI.XRLine xrLine119;
        private DevExpress.XtraReports.UI.XRLine xrLine120;
        private DevExpress.XtraReports.UI.XRLine xrLine121;
        private DevExpress.XtraReports.UI.XRLine xrLine122;
        private DevExpress.XtraReports.UI.XRLine xrLine123;
        private DevExpress.XtraReports.UI.XRLine xrLine124;
        private DevExpress.XtraReports.UI.XRLine xrLine125;
        private DevExpress.XtraReports.UI.XRLine xrLine126;
        private DevExpress.XtraReports.UI.XRLine xrLine157;
        private DevExpress.XtraReports.UI.XRLine xrLine158;
        private DevExpress.XtraReports.UI.XRLine xrLine159;
        private DevExpress.XtraReports.UI.XRLine xrLine160;
        private DevExpress.XtraReports.UI.XRLine xrLine161;
        private DevExpress.XtraReports.UI.XRLine xrLine162;
        private DevExpress.XtraReports.UI.XRLine xrLine163;
        private DevExpress.XtraReports.UI.XRLine xrLine164;
        private DevExpress.XtraReports.UI.XRLine xrLine165;
        private DevExpress.XtraReports.UI.XRLine xrLine166;
        private DevExpress.XtraReports.UI.XRLine xrLine167;
        private DevExpress.XtraReports.UI.XRLine xrLine168;
        private DevExpress.XtraReports.UI.XRLine xrLine169;
        private DevExpress.XtraReports.UI.XRLine xrLine170;
        private DevExpress.XtraReports.UI.XRLine xrLine171;
        private DevExpress.XtraReports.UI.XRLine xrLine172;
        private DevExpress.XtraReports.UI.XRLine xrLine173;
        private DevExpress.XtraReports.UI.XRLine xrLine174;
        private DevExpress.XtraReports.UI.XRLine xrLine175;
        private DevExpress.XtraReports.UI.XRLine xrLine176;
        private DevExpress.XtraReports.UI.XRLine xrLine177;
        private DevExpress.XtraReports.UI.XRLine xrLine178;
        private DevExpress.XtraReports.UI.XRLine xrLine179;
        private DevExpress.XtraReports.UI.XRLine xrLine180;
        private DevExpress.XtraReports.UI.XRLine xrLine181;
        private DevExpress.XtraReports.UI.XRLine xrLine182;
        private DevExpress.XtraReports.UI.XRLine xrLine183;
        private DevExpress.XtraReports.UI.XRLine xrLine184;
        private DevExpress.XtraReports.UI.XRLine xrLine185;
        private DevExpress.XtraReports.UI.XRLine xrLine186;
        private DevExpress.XtraReports.UI.XRLine xrLine197;
        private DevExpress.XtraReports.UI.XRLine xrLine198;
        private DevExpress.XtraReports.UI.XRLine xrLine199;
        private DevExpress.XtraReports.UI.XRLine xrLine200;
        private DevExpress.XtraReports.UI.XRLine xrLine201;
        private DevExpress.XtraReports.UI.XRLine xrLine202;
        private DevExpress.XtraReports.UI.XRLine xrLine203;
        private DevExpress.XtraReports.UI.XRLine xrLine204;
        private DevExpress.XtraReports.UI.XRLine xrLine205;
        private DevExpress.XtraReports.UI.XRLine xrLine206;
        private DevExpress.XtraReports.UI.XRLine xrLine187;
        private DevExpress.XtraReports.UI.XRLine xrLine188;
        private DevExpress.XtraReports.UI.XRLine xrLine189;
        private DevExpress.XtraReports.UI.XRLine xrLine190;
        private DevExpress.XtraReports.UI.XRLine xrLine191;
        private DevExpress.XtraReports.UI.XRLine xrLine192;
        private DevExpress.XtraReports.UI.XRLine xrLine193;
        private DevExpress.XtraReports.UI.XRLine xrLine194;
        private DevExpress.XtraReports.UI.XRLine xrLine195;
        private DevExpress.XtraReports.UI.XRLine xrLine196;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        /// <summary>
        /// Object data source that the report's bindings read from. ObterDados assigns the
        /// deserialized DTO to its DataSource property, and that must happen before the report is
        /// previewed or the bound fields will have nothing to show.
        /// </summary>
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource fichaDeAtendimentoAmbulatorialSUSDataSource;
        private DevExpress.XtraReports.UI.XRLabel xrLabel51;
        private DevExpress.XtraReports.UI.XRLabel xrLabel50;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        private DevExpress.XtraReports.UI.XRLabel xrLabel48;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRLabel xrLabel54;
        private DevExpress.XtraReports.UI.XRLabel xrLabel53;
        private DevExpress.XtraReports.UI.XRLabel xrLabel52;
        private DevExpress.XtraReports.UI.XRLabel xrLabel57;
        private DevExpress.XtraReports.UI.XRLabel xrLabel56;
        private DevExpress.XtraReports.UI.XRLabel xrLabel55;
        private DevExpress.XtraReports.UI.XRLabel xrLabel59;
        /// <summary>
        /// Supplies the parameters and the request context used by ObterDados. Only the constructor
        /// that takes a Sistema sets it, so Imprimir needs an instance built that way. With the
        /// parameterless constructor it stays null and reading _Sistema.Parametros throws
        /// NullReferenceException.
        /// </summary>
        private Sistema _Sistema { get; set; }

        /// <summary>
        /// Builds the report layout only and leaves _Sistema unset. That is enough for design-time
        /// use of the report, but not for calling Imprimir.
        /// </summary>
        public FichaDeAtendimentoAmbulatorialSUSReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the layout first, then keeps the Sistema that ObterDados uses for the clinic id
        /// and for the HTTP request.
        /// </summary>
        public FichaDeAtendimentoAmbulatorialSUSReport(Sistema sistema)
        {
            InitializeComponent();
            _Sistema = sistema;
        }

		/// <summary>
		/// Entry point for showing the form for one patient. Nothing comes back to the caller:
		/// success opens the preview, and failure has already been reported to the user in a
		/// message box. Exceptions from the request or deserialization are not caught here and
		/// reach the caller.
		/// </summary>
		public void Imprimir(int idPaciente)
		{
            // ObterDados returns true only after the data source has been bound, so the preview
            // never opens for a failed request or a null result.
            if (ObterDados(idPaciente))
            {
                // Passes this report instance, already bound to the freshly loaded DTO, to the
                // shared viewer.
                RelVisualizacao.Visualizar(this);
            }
		}

        /// <summary>
        /// Loads and binds the data for one patient and reports whether the report is ready to
        /// show. Step order: build the parameters, send the request, check for a transport or
        /// server error, deserialize, check for null, bind. Each failure returns false right after
        /// its message box, so later steps never see a failed request or a null DTO.
        /// </summary>
        private bool ObterDados(int idPaciente)
        {
            // Two named parameters go with the request, both as strings, and the whole set is sent
            // as one string through parametros.ToString().
            var parametros = new HttpParameter();
            // The id is sent as its decimal text, for example 42 becomes "42". No range check is
            // made here, so zero or negative ids are sent unchanged and left to the server.
            parametros.Add("IdPaciente", idPaciente.ToString());
            // The clinic id comes from the system's parameter collection and not from the caller,
            // so every report built on the same Sistema queries the same clinic. If the item's
            // Valor is null, ToString throws here, before any request is made.
            parametros.Add("IdClinica", _Sistema.Parametros.pGetItemDados("IdClinica").Valor.ToString());

            // HasError, ErrorMessage and Result are the only members read from the returned request.
            // Result is read only on the success path.
            var request = HttpClientTask.CreateRequest(_Sistema, "Relatorio", "ObterFichaDeAtendimentoAmbulatorialSUS", HttpMethod.Get, parametros.ToString());
            // Checked before Result is touched, so a failed request never reaches the
            // deserializer.
            if (request.HasError)
            {
                // Shown with the warning icon, with the request's error text passed as a separate
                // argument next to the fixed message, so the user sees what went wrong.
                IPMessageBox.Show("ATENÇÃO: Ocorreu um erro ao tentar recuperar os dados do documento.", IPMessageBoxIcon.Warning, request.ErrorMessage);
                return false;
            }

            // Deserialization failures are not caught here. A malformed body throws out of
            // ObterDados and Imprimir instead of producing a message box.
            _FichaDeAtendimentoAmbulatorialDTO = JSONUtil.Deserialize<FichaDeAtendimentoAmbulatorialDTO>(request.Result);
            // A null DTO is treated as "no data" rather than as an error. It gets its own message,
            // shown with the information icon, and the data source is left as it was.
            if (_FichaDeAtendimentoAmbulatorialDTO == null)
            {
                IPMessageBox.Show("Não há dados para apresentar.", IPMessageBoxIcon.Information);
                return false;
            }
            // The whole DTO object is assigned as the data source, so the report's bindings
            // resolve their member paths against this single object.
            fichaDeAtendimentoAmbulatorialSUSDataSource.DataSource = _FichaDeAtendimentoAmbulatorialDTO;
            // True signals to Imprimir that the bind is done and the preview may open.
            return true;
        }

        /// <summary>
        /// Standard disposal for the report. Managed components are released only when disposing is
        /// true. The base class always runs its own cleanup, including on the finalizer path where
        /// disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Called unconditionally and last, so the owned components are disposed before the
            // base report tears down its own resources.
            base.Dispose(disposing);
        }
    }
}
