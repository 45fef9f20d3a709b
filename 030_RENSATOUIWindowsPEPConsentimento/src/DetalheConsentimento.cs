/*
 * Shows a modal Windows Forms dialog that creates or edits one informed-consent record for a
 * patient, reading and writing through HTTP requests built by HttpClientTask. The constructor
 * first fetches the company's doctor-selection parameter, which decides whether the professional
 * lookup is shown, and loads the professional list. It then either fills the controls from an
 * existing record (Sequencia set) and locks them for other professionals, or prefills a new one.
 * Next it resizes the layout for the consent version and replaces the diagnosis text with the
 * patient's latest oncology diagnoses. Saving runs Valida, then MontaParaGravar, then posts to
 * Inserir or Editar and closes with DialogResult.OK.
 */
#region Imports
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Text;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.PEP.Entities;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Protocolos;
using RENSATO.UI.Windows.Protocolos.Configs;
using System.Collections.Generic;
using System.Globalization;
#endregion

namespace RENSATO.UI.Windows.PEP.Consentimento
{
    public class DetalheConsentimento : Form
    {
        #region Atributes


        private readonly Sistema _sistema;
        private readonly ConsentimentoInformado _consentimento;
        /// <summary>
        /// Consent version; 1 keeps the designer layout, 2 to 5 hide rows in RedimensionaTela, and
        /// Valida uses it to choose which fields are mandatory.
        /// </summary>
        private readonly int _versaoConsentimento;
        /// <summary>
        /// Parameter text from the server; only the exact value "S" keeps the professional lookup
        /// visible and makes MontaParaGravar take the professional from it.
        /// </summary>
        private string _selecaoMedicoConsentimento;
        /// <summary>
        /// Professional passed to the constructor; VerificaPermissao compares it with the record's
        /// author, and it supplies the professional id when the lookup is hidden.
        /// </summary>
        private Profissional _profissional;   

        #endregion

        
        #region Properties

        /// <summary>
        /// True for every version except 2, the version whose protocol row RedimensionaTela hides;
        /// Valida checks it before requiring a protocol.
        /// </summary>
        public bool IsProtocoloObrigatorio 
        {
            get 
            {
              return _versaoConsentimento != 2;
            }   
        }
        
        #endregion

        #region Builders
        public DetalheConsentimento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the selection parameter must be read before CarregaCampos, which
        /// tests cboProfissional.Visible, and the list must be bound before CarregaCampos sets
        /// EditValue so the id matches a row.
        /// </summary>
        public DetalheConsentimento(Sistema sis, ConsentimentoInformado consentimento, int versao, Profissional prof) : this()
        {
            _sistema = sis;
            _consentimento = consentimento;
            _versaoConsentimento = versao;
            _profissional = prof;
            cboData.DateTime = DateTime.Now;
            btDiagnostico.Image = Resources.MessageBox.preview_16x16;
            btProtocolos.Image = Resources.MessageBox.preview_16x16;

            BuscaParametroSelecaoMedico();
            ConsultaProfissionais();
            // A null Sequencia marks a new consent; only saved records are loaded and checked for
            // ownership.
            if (_consentimento.Sequencia != null)
            {
                CarregaCampos();
                VerificaPermissao();
            }
            else
            {
                lblProfissional.Text = _profissional.Nome;
                // The document description falls back to the CPF; the box stays editable only when
                // neither gave any text.
                txtDocumento.Text = _consentimento.Paciente.Documento.Descricao ?? _consentimento.Paciente.CPF;
                txtDocumento.Enabled = txtDocumento.Text == string.Empty;
            } 
            
            lblNomePaciente.Text = _consentimento.Paciente.Nome;
            // Any version outside 2 to 5 falls through RedimensionaTela's default case and keeps
            // the designer layout.
            if (_versaoConsentimento != 1)
            {
                RedimensionaTela();
            }

            // Runs for new and existing records alike, so a successful call overwrites the
            // diagnosis text CarregaCampos just loaded, even with an empty string.
            RecuperarDiagnosticos(_consentimento);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Metodo para carregar os campos da tela(edição) com os dados
        /// do paciente.
        /// </summary>
        private void CarregaCampos()
        {            
            // The stored document description wins over the CPF; when both are null the box keeps
            // its designer state and stays editable.
            cboData.DateTime = Convert.ToDateTime(_consentimento.Data);
            lblNomePaciente.Text = _consentimento.Paciente.Nome;
            
            if (_consentimento.Paciente.Documento.Descricao != null)
            {
                txtDocumento.Text = _consentimento.Paciente.Documento.Descricao;
                txtDocumento.Enabled = false;
            }
            else if (_consentimento.Paciente.CPF != null)
            {
                txtDocumento.Text = _consentimento.Paciente.CPF;
                txtDocumento.Enabled = false;
            }

            // When the lookup is hidden its label takes its place; when visible, the EditValue set
            // below selects the author by IdProfissional.
            if (!cboProfissional.Visible)
            {
                lblProfissional.Text = _consentimento.Profissional.Nome;
            }
            
            txtDocResp.Text = _consentimento.ResponsavelDocumento;
            txtResponsavel.Text = _consentimento.Responsavel;
            lbMedicamentos.Text = _consentimento.ProtocolosMedicamentos;
            lbProtocolos.Text = _consentimento.Protocolos.Descricao;
            lbReacoes.Text = _consentimento.ReacoesAdversas;
            lbDiagnosticos.Text = _consentimento.Diagnostico.Descricao;
            cboProfissional.EditValue = _consentimento.Profissional.IdProfissional;
        }

        /// <summary>
        /// Redimensiona o é feita alteração das caracteriscas do controles de acordo
        /// com a versão de um consentimento.
        /// </summary>
        private void RedimensionaTela()
        {
            // Each case shrinks the form and moves the buttons and signature label up into the
            // space freed by the rows it hides: version 2 hides protocols, 3 hides adverse
            // reactions, and 4 and 5 hide medications and reactions.
            switch (_versaoConsentimento)
            {
                case 2:
                    this.Height = 270;
                    btGravar.Top = 210;
                    btFechar.Top = 210;
                    lblAssinatura.Top = 200;
                    lblProtocolos.Visible = false;
                    lbProtocolos.Visible = false;
                    btProtocolos.Visible = false;
                    break;
                case 3:
                    this.Height = 375;
                    btGravar.Top = 320;
                    btFechar.Top = 320;
                    lblAssinatura.Top = 315;
                    lblReacoes.Visible = false;
                    lbReacoes.Visible = false;
                    break;
                case 4:
                case 5:
                    this.Height = 334;
                    btGravar.Top = 272;
                    btFechar.Top = 272;
                    lblAssinatura.Top = 268;
                    lblMedicamento.Visible = false;
                    lbMedicamentos.Visible = false;
                    lblReacoes.Visible = false;
                    lbReacoes.Visible = false;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Recupera os diagnosticos cadastrados no prontuario do paciente
        /// e recarrega os Diagnosticos do Consentimento atual.
        /// </summary>
        private void RecuperarDiagnosticos(ConsentimentoInformado consentimento)
        {
            // Sends the patient id as a GET argument; on error the message is shown and the
            // diagnosis text is left unchanged.
            HttpClientRequest req = HttpClientTask.CreateRequest(_sistema,
                              "Prontuario",
                              "RecuperarUltimosDiagnosticosOncologicosDoPaciente",
                              HttpMethod.Get,
                              consentimento.Paciente.IdPaciente.ToString());

            if (req.HasError)
            {
                MessageBox.Show(req.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            // A null list leaves the current text in place; an empty list clears it.
            List<DiagnosticoOncologico> listaDiagnosticoOncologico = JSONUtil.Deserialize<List<DiagnosticoOncologico>>(req.Result);
            if (listaDiagnosticoOncologico == null)
                return;
            StringBuilder sb = new StringBuilder();
            foreach (DiagnosticoOncologico d in listaDiagnosticoOncologico)
            {
                // Null entries, missing CIDs and blank summaries are skipped.
                if (d != null && d.CID != null && !string.IsNullOrWhiteSpace(d.CID.Resumo))
                {
                    // Each summary is followed by a space and a line break, so summaries "X" and
                    // "Y" give "X \r\nY \r\n", and these characters count toward the 128-character
                    // limit in Valida.
                    sb = sb.AppendFormat("{0} {1}", d.CID.Resumo, Environment.NewLine);       
                }

            }

            lbDiagnosticos.Text = sb.ToString();
        }

        /// <summary>
        /// Verifica se o Profissional logado e o mesmo que realizou o consentimento
        /// se não a tela fica disable.
        /// </summary>
        private void VerificaPermissao()
        {
            // Only a different author id locks the form: every editor, both search buttons and
            // Gravar are disabled, while Fechar stays active so the dialog can still be closed.
            if (_consentimento.Profissional.IdProfissional != _profissional.IdProfissional)
            {
                cboData.Enabled = false;
                txtDocumento.Enabled = false;
                txtDocResp.Enabled = false;
                txtResponsavel.Enabled = false;
                lbMedicamentos.Enabled = false;
                lbDiagnosticos.Enabled = false;
                lbProtocolos.Enabled = false;
                lbReacoes.Enabled = false;
                cboProfissional.Enabled = false;
                btDiagnostico.Enabled = false;
                btProtocolos.Enabled = false;
                btGravar.Enabled = false;
            }
        }

        private void BuscaParametroSelecaoMedico()
        {
            // Sends the company id formatted with the invariant culture.
            HttpClientRequest req = HttpClientTask.CreateRequest(_sistema,
                                                                 "ConsentimentoInformado",
                                                                 "SelecaoMedico",
                                                                 HttpMethod.Get,
                                                                 _sistema.Empresa.IdEmpresa.ToString(System.Globalization.CultureInfo.InvariantCulture));

            if (req.HasError)
                MessageBox.Show(req.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);

            _selecaoMedicoConsentimento = JSONUtil.Deserialize<string>(req.Result);            

            // Any value other than "S" hides the professional lookup, including null or unexpected
            // values.
            if (_selecaoMedicoConsentimento != "S")
            {
                // lblProfissional sits in the same spot, so hiding the lookup lets the label show
                // the professional name instead.
                cboProfissional.Visible = false;
            }

        }

        /// <summary>
        /// Metodo para consultar a lista de profissionais disponíveis
        /// para consentimento.
        /// </summary>
        private void ConsultaProfissionais()
        {
            // The list is bound as the lookup's data source, displayed by NomeTratamento and keyed
            // by IdProfissional.
            HttpClientRequest req = HttpClientTask.CreateRequest(_sistema,
                                                                 "Profissional",
                                                                 "RecuperarListaProfissionaisProntuario");

            if (req.HasError)
                MessageBox.Show(req.ErrorMessage, Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);


            List<Profissional> listaProfissionais = JSONUtil.Deserialize<List<Profissional>>(req.Result);
            cboProfissional.Properties.DataSource = listaProfissionais;
        }

        /// <summary>
        /// Monta o consentimento para gravar.
        /// </summary>
        /// <returns></returns>
        private ConsentimentoInformado MontaParaGravar()
        {
            // Builds a new object from the controls instead of changing _consentimento. The date
            // keeps only its day, so 14:35 on a given day is saved as midnight of that day. The
            // patient carries only its id and the typed document.
            ConsentimentoInformado cons = new ConsentimentoInformado()
            {                
                Data = new DateTime(cboData.DateTime.Year, cboData.DateTime.Month, cboData.DateTime.Day),
                Diagnostico = new Diagnostico()
                {
                    Descricao = lbDiagnosticos.Text
                },
                Paciente = new Entities.Gemed.Base.Entities.Paciente()
                {
                    IdPaciente = _consentimento.Paciente.IdPaciente,
                    Documento = new Documento()
                    {
                        Descricao = txtDocumento.Text
                    }
                },
                Protocolos = new Protocolo()
                {
                    Descricao = lbProtocolos.Text
                },
                ResponsavelDocumento = txtDocResp.Text,
                Responsavel = txtResponsavel.Text,
                ProtocolosMedicamentos = lbMedicamentos.Text,
                ReacoesAdversas = lbReacoes.Text
            };

            if (_consentimento.Sequencia != null)
            {
                // Copying Sequencia is what lets the Editar call address the existing record.
                cons.Sequencia = _consentimento.Sequencia;
            }

            if (_selecaoMedicoConsentimento== "S")
            {
                // GetSelectedDataRow returns the bound list item, which is a Profissional here;
                // Valida has already rejected an empty selection while the lookup is visible.
                cons.Profissional = (Profissional)cboProfissional.GetSelectedDataRow();
                
            }
            else
            {
                // With the lookup hidden the record is always attributed to the constructor's
                // professional.
                cons.Profissional = new Profissional()
                {
                    IdProfissional = Convert.ToInt32(_profissional.IdProfissional)
                };
            }

            return cons;
        }

        /// <summary>
        /// Metodo para validar os campos obrigatorios e mensagens
        /// de erro para o campo.
        /// </summary>
        /// <returns></returns>
        private bool Valida()
        {
            // Clears the previous run's icons, then checks every rule without stopping early, so
            // all failing fields are marked at once and the result is false if any failed.
            Error.ClearErrors();
            bool retorno = true;


            //O Profissional deve ser informado
             if (cboProfissional.Visible && cboProfissional.GetSelectedDataRow() == null)
             {

                 Error.SetIconAlignment(this.cboProfissional, ErrorIconAlignment.MiddleRight);
                 Error.SetError(this.cboProfissional, "O Profissional deve ser informado.");
                 retorno = false;
             }

            //A Data deve ser informado
            if (cboData.Text == "")
            {

                Error.SetIconAlignment(this.cboData, ErrorIconAlignment.MiddleRight);
                Error.SetError(this.cboData, "A Data deve ser informado.");
                retorno = false;
            }
            else if (cboData.DateTime < new DateTime(1850, 1, 1))
            {
                Error.SetIconAlignment(this.cboData, ErrorIconAlignment.MiddleRight);
                Error.SetError(this.cboData, "A Data não pode ser inferior à 01/01/1850.");
                retorno = false;
            }

            //Deve ser informado o Diagnostico
            if (lbDiagnosticos.Text.Equals(string.Empty))
            {
                Error.SetIconAlignment(this.lbDiagnosticos, ErrorIconAlignment.MiddleRight);
                Error.SetError(this.lbDiagnosticos, "O Diagnóstico deve ser informado.");
                retorno = false;
            }
            else if (lbDiagnosticos.Text.Length > 128)
            {
                Error.SetIconAlignment(this.lbDiagnosticos, ErrorIconAlignment.MiddleRight);
                Error.SetError(this.lbDiagnosticos, "O Diagnóstico deve ter, no máximo, 128 caracteres.");
                retorno = false;
            }

            //Deve ser informado o Protocolo.
            if (IsProtocoloObrigatorio && lbProtocolos.Text.Equals(string.Empty))
            {
                Error.SetIconAlignment(this.lbProtocolos, ErrorIconAlignment.MiddleRight);
                Error.SetError(this.lbProtocolos, "O Protocolo deve ser informado.");
                retorno = false;
            }

            //Versão 1 ou 3
            if (_versaoConsentimento == 1 || _versaoConsentimento == 3)
            {
                //Medicamentos para Prontuario em Texto
                if (lbMedicamentos.Text.Equals(string.Empty))
                {
                    Error.SetIconAlignment(this.lbMedicamentos, ErrorIconAlignment.MiddleRight);
                    Error.SetError(this.lbMedicamentos, "O Medicamento deve ser informado.");
                    retorno = false;
                }

                //Verifica se a opção de Médico esta visivel e neste caso obriga
                //o medico ser selecionado.
                if (_selecaoMedicoConsentimento == "S" && cboProfissional.GetSelectedDataRow() == null)
                {
                    Error.SetIconAlignment(this.cboProfissional, ErrorIconAlignment.MiddleRight);
                    Error.SetError(this.cboProfissional, "O Médico deve ser selecionado.");
                    retorno = false;
                }
            }

            return retorno;
        }

        #endregion

        #region Events
        /// <summary>
        /// Metodo para recuperar os diagnosticos e atribuir ao consentimento.
        /// </summary>
        private void btDiagnostico_Click(object sender, EventArgs e)
        {
            // The CID search dialog returns its selection through the ref Parametros, under the
            // "CID" key, as an array of DataRow.
            Parametros param = new Parametros();

            //Consulta na tela de pesquisa de hipoteses diagnosticas.
            if (_sistema.ShowFormDialogCS("wcGmoCID.frmListaCID", null, ref param) == DialogResult.OK)
            {
                if (param.pContainsItemDados("CID"))
                {
                    //Recupera lista de registros da consulta.
                    DataRow[] rows = (DataRow[])param.pGetItemDados("CID").Valor;

                    //Recupera os registro retornado da consulta e concatena caso ja exista um registros
                    //ja informado separando-os por virgula(,) possibilitando a seleção de mais de um
                    //Diagnostico.
                    StringBuilder sb = new StringBuilder(lbDiagnosticos.Text);
                    // Each selected "Doenca" is joined with ", ". Existing "X" plus rows Y and Z
                    // gives "X, Y, Z", while a blank starting text gets no leading separator. Text
                    // ending in a line break, as RecuperarDiagnosticos leaves it, gives "X \r\n,
                    // Y".
                    bool listaVazia = string.IsNullOrWhiteSpace(lbDiagnosticos.Text);
                    foreach (DataRow r in rows)
                    {
                        if (!listaVazia)
                        {
                            sb = sb.AppendFormat(", {0}", r["Doenca"]);
                        }
                        else
                        {
                            sb = sb.Append(r["Doenca"].ToString());
                            listaVazia = false;
                        }
                    }
                    lbDiagnosticos.Text = sb.ToString();
                }
            }
        }
        
        /// <summary>
        /// Monta a tela de pesquisa de Protocolos para o consentimento.
        /// </summary>
        private void btProtocolos_Click(object sender, EventArgs e)
        {
            // Appends the chosen protocol's Sigla, comma-separated, to the existing text; the
            // memo's MaxLength is 60.
            ConsultaProtocolo consultaProtocolo = new ConsultaProtocolo(_sistema, new ConsultaProtocoloConfig(false, true));
            if (consultaProtocolo.ShowDialog() == DialogResult.OK)
            {
                lbProtocolos.Text = String.IsNullOrEmpty(lbProtocolos.Text) ? consultaProtocolo.ProtocoloSelecionado.Sigla
                                                                            : String.Format("{0}, {1}", lbProtocolos.Text, consultaProtocolo.ProtocoloSelecionado.Sigla);
            }
        } 
      
        #endregion

        /// <summary>
        /// Validation runs first, so nothing is sent while any field is marked. A failed post keeps
        /// the dialog open with the typed data.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            if (!Valida())
                return;

            ConsentimentoInformado consentimentoParaGravar = MontaParaGravar();
            
            HttpClientRequest req = HttpClientTask.CreateRequest(_sistema,
                                                                 "ConsentimentoInformado",
                                                                 _consentimento.Sequencia == null ? "Inserir" : "Editar",
                                                                 HttpMethod.Post,
                                                                 JSONUtil.Serialize(consentimentoParaGravar));

            if (req.HasError)
            {
                MessageBox.Show(string.Format("Houve um problema na gravação do consentimento informado. {0}", req.ErrorMessage), Resources.MessageBox.Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Setting DialogResult before closing tells the caller the record was saved.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            // Closes without saving; the caller's ShowDialog sees a result other than OK.
            this.Close();
        }

        #region Designer

        private System.ComponentModel.IContainer components;
        private LabelControl lblNomePaciente;
        private LabelControl lblPaciente;
        private TextEdit txtDocumento;
        private LabelControl lblDocumento;
        private LabelControl lblData;
        private DateEdit cboData;
        private LabelControl lblMedico;
        /// <summary>
        /// Lookup whose DataSource is the Profissional list from ConsultaProfissionais; its
        /// EditValue is an IdProfissional.
        /// </summary>
        private LookUpEdit cboProfissional;
        private System.Windows.Forms.Panel panel1;
        private LabelControl lblTitulo;
        private TextEdit txtResponsavel;
        private TextEdit txtDocResp;
        private LabelControl lblResponsavel;
        private LabelControl lblDocResp;
        private SimpleButton btGravar;
        private SimpleButton btFechar;
        private LabelControl lblDiagnostico;
        private LabelControl lblProtocolos;
        private LabelControl lblMedicamento;
        private LabelControl lblReacoes;
        private SimpleButton btDiagnostico;
        private SimpleButton btProtocolos;
        private LabelControl lblAssinatura;
        /// <summary>
        /// Error icons set by Valida and cleared at the start of each run.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider Error;
        /// <summary>
        /// Memo editors despite the lb prefix; their MaxLength values are 128, 60, 256 and 256 for
        /// diagnosis, protocols, medications and reactions.
        /// </summary>
        private MemoEdit lbDiagnosticos;
        private MemoEdit lbProtocolos;
        private MemoEdit lbMedicamentos;
        private MemoEdit lbReacoes;
        private LabelControl lblProfissional;

        /// <summary>
        /// Disposes the component container, which owns the error provider, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the full version 1 layout with 496x397 client size and buttons at the bottom;
        /// RedimensionaTela later adjusts heights and positions per version. BeginInit and
        /// SuspendLayout calls are paired with EndInit and ResumeLayout at the end, so property
        /// changes apply once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblNomePaciente = new LabelControl();
            this.lblPaciente = new LabelControl();
            this.txtDocumento = new TextEdit();
            this.lblDocumento = new LabelControl();
            this.lblData = new LabelControl();
            this.cboData = new DateEdit();
            this.lblMedico = new LabelControl();
            this.cboProfissional = new LookUpEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitulo = new LabelControl();
            this.txtResponsavel = new TextEdit();
            this.txtDocResp = new TextEdit();
            this.lblResponsavel = new LabelControl();
            this.lblDocResp = new LabelControl();
            this.btGravar = new SimpleButton();
            this.btFechar = new SimpleButton();
            this.lblDiagnostico = new LabelControl();
            this.lblProtocolos = new LabelControl();
            this.lblMedicamento = new LabelControl();
            this.lblReacoes = new LabelControl();
            this.btDiagnostico = new SimpleButton();
            this.btProtocolos = new SimpleButton();
            this.lblAssinatura = new LabelControl();
            this.Error = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.lbReacoes = new MemoEdit();
            this.lbMedicamentos = new MemoEdit();
            this.lbProtocolos = new MemoEdit();
            this.lbDiagnosticos = new MemoEdit();
            this.lblProfissional = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProfissional.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocResp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbReacoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMedicamentos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbProtocolos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDiagnosticos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNomePaciente
            // 
            this.lblNomePaciente.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblNomePaciente.Location = new Point(85, 36);
            this.lblNomePaciente.Name = "lblNomePaciente";
            this.lblNomePaciente.Size = new Size(0, 13);
            this.lblNomePaciente.TabIndex = 0;
            // 
            // lblPaciente
            // 
            this.lblPaciente.Location = new Point(12, 36);
            this.lblPaciente.Name = "lblPaciente";
            this.lblPaciente.Size = new Size(45, 13);
            this.lblPaciente.TabIndex = 1;
            this.lblPaciente.Text = "Paciente:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.Location = new Point(83, 60);
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Properties.MaxLength = 15;
            this.txtDocumento.Size = new Size(152, 20);
            this.txtDocumento.TabIndex = 1;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new Point(12, 62);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new Size(58, 13);
            this.lblDocumento.TabIndex = 3;
            this.lblDocumento.Text = "Documento:";
            // 
            // lblData
            // 
            this.lblData.Location = new Point(328, 36);
            this.lblData.Name = "lblData";
            this.lblData.Size = new Size(27, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data:";
            // 
            // cboData
            // 
            this.cboData.EditValue = null;
            this.cboData.Location = new Point(361, 33);
            this.cboData.Name = "cboData";
            this.cboData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cboData.Size = new Size(95, 20);
            this.cboData.TabIndex = 0;
            // 
            // lblMedico
            // 
            this.lblMedico.Location = new Point(249, 62);
            this.lblMedico.Name = "lblMedico";
            this.lblMedico.Size = new Size(37, 13);
            this.lblMedico.TabIndex = 6;
            this.lblMedico.Text = "Médico:";
            // 
            // cboProfissional
            // 
            this.cboProfissional.Location = new Point(304, 59);
            this.cboProfissional.Name = "cboProfissional";
            this.cboProfissional.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProfissional.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeTratamento", "Nome"),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdProfissional", "IdProfissionao", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
            this.cboProfissional.Properties.DisplayMember = "NomeTratamento";
            this.cboProfissional.Properties.NullText = "";
            this.cboProfissional.Properties.ValueMember = "IdProfissional";
            this.cboProfissional.Size = new Size(152, 20);
            this.cboProfissional.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.RoyalBlue;
            this.panel1.Controls.Add(this.lblTitulo);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(496, 28);
            this.panel1.TabIndex = 8;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new Font("Tahoma", 13F);
            this.lblTitulo.Appearance.ForeColor = SystemColors.Control;
            this.lblTitulo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitulo.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblTitulo.Dock = DockStyle.Fill;
            this.lblTitulo.Location = new Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(496, 28);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Consentimento Informado";
            // 
            // txtResponsavel
            // 
            this.txtResponsavel.Location = new Point(83, 89);
            this.txtResponsavel.Name = "txtResponsavel";
            this.txtResponsavel.Properties.MaxLength = 40;
            this.txtResponsavel.Size = new Size(373, 20);
            this.txtResponsavel.TabIndex = 3;
            // 
            // txtDocResp
            // 
            this.txtDocResp.Location = new Point(83, 117);
            this.txtDocResp.Name = "txtDocResp";
            this.txtDocResp.Properties.MaxLength = 15;
            this.txtDocResp.Size = new Size(152, 20);
            this.txtDocResp.TabIndex = 4;
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.Location = new Point(12, 92);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Size = new Size(65, 13);
            this.lblResponsavel.TabIndex = 11;
            this.lblResponsavel.Text = "Responsável:";
            // 
            // lblDocResp
            // 
            this.lblDocResp.Location = new Point(12, 120);
            this.lblDocResp.Name = "lblDocResp";
            this.lblDocResp.Size = new Size(58, 13);
            this.lblDocResp.TabIndex = 12;
            this.lblDocResp.Text = "Documento:";
            // 
            // btGravar
            // 
            this.btGravar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btGravar.Image = global::RENSATO.UI.Windows.PEP.Consentimento.Properties.Resources.Save_16x16;
            this.btGravar.Location = new Point(375, 364);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new Size(111, 23);
            this.btGravar.TabIndex = 11;
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new EventHandler(this.btGravar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btFechar.Image = global::RENSATO.UI.Windows.PEP.Consentimento.Properties.Resources.Close_16x16;
            this.btFechar.Location = new Point(10, 364);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new Size(115, 23);
            this.btFechar.TabIndex = 12;
            this.btFechar.Text = "Fechar";
            this.btFechar.Click += new EventHandler(this.btFechar_Click);
            // 
            // lblDiagnostico
            // 
            this.lblDiagnostico.Location = new Point(12, 147);
            this.lblDiagnostico.Name = "lblDiagnostico";
            this.lblDiagnostico.Size = new Size(59, 13);
            this.lblDiagnostico.TabIndex = 19;
            this.lblDiagnostico.Text = "Diagnóstico:";
            // 
            // lblProtocolos
            // 
            this.lblProtocolos.Location = new Point(12, 200);
            this.lblProtocolos.Name = "lblProtocolos";
            this.lblProtocolos.Size = new Size(54, 13);
            this.lblProtocolos.TabIndex = 20;
            this.lblProtocolos.Text = "Protocolos:";
            // 
            // lblMedicamento
            // 
            this.lblMedicamento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblMedicamento.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblMedicamento.Location = new Point(12, 253);
            this.lblMedicamento.Name = "lblMedicamento";
            this.lblMedicamento.Size = new Size(69, 44);
            this.lblMedicamento.TabIndex = 21;
            this.lblMedicamento.Text = "Medicamentos dos Protocolos:";
            // 
            // lblReacoes
            // 
            this.lblReacoes.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblReacoes.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblReacoes.Location = new Point(12, 306);
            this.lblReacoes.Name = "lblReacoes";
            this.lblReacoes.Size = new Size(65, 44);
            this.lblReacoes.TabIndex = 22;
            this.lblReacoes.Text = "Reações Adversas Específicas:";
            // 
            // btDiagnostico
            // 
            this.btDiagnostico.Location = new Point(462, 156);
            this.btDiagnostico.Name = "btDiagnostico";
            this.btDiagnostico.Size = new Size(27, 27);
            this.btDiagnostico.TabIndex = 6;
            this.btDiagnostico.Click += new EventHandler(this.btDiagnostico_Click);
            // 
            // btProtocolos
            // 
            this.btProtocolos.Location = new Point(462, 209);
            this.btProtocolos.Name = "btProtocolos";
            this.btProtocolos.Size = new Size(27, 27);
            this.btProtocolos.TabIndex = 8;
            this.btProtocolos.Click += new EventHandler(this.btProtocolos_Click);
            // 
            // lblAssinatura
            // 
            this.lblAssinatura.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblAssinatura.Location = new Point(83, 356);
            this.lblAssinatura.Name = "lblAssinatura";
            this.lblAssinatura.Size = new Size(0, 13);
            this.lblAssinatura.TabIndex = 25;
            // 
            // Error
            // 
            this.Error.ContainerControl = this;
            // 
            // lbReacoes
            // 
            this.lbReacoes.Location = new Point(83, 305);
            this.lbReacoes.Name = "lbReacoes";
            this.lbReacoes.Properties.MaxLength = 256;
            this.lbReacoes.Size = new Size(373, 44);
            this.lbReacoes.TabIndex = 10;
            // 
            // lbMedicamentos
            // 
            this.lbMedicamentos.Location = new Point(83, 251);
            this.lbMedicamentos.Name = "lbMedicamentos";
            this.lbMedicamentos.Properties.MaxLength = 256;
            this.lbMedicamentos.Size = new Size(373, 44);
            this.lbMedicamentos.TabIndex = 9;
            // 
            // lbProtocolos
            // 
            this.lbProtocolos.Location = new Point(83, 198);
            this.lbProtocolos.Name = "lbProtocolos";
            this.lbProtocolos.Properties.MaxLength = 60;
            this.lbProtocolos.Size = new Size(373, 44);
            this.lbProtocolos.TabIndex = 7;
            // 
            // lbDiagnosticos
            // 
            this.lbDiagnosticos.Location = new Point(83, 145);
            this.lbDiagnosticos.Name = "lbDiagnosticos";
            this.lbDiagnosticos.Properties.MaxLength = 128;
            this.lbDiagnosticos.Size = new Size(373, 44);
            this.lbDiagnosticos.TabIndex = 5;
            // 
            // lblProfissional
            // 
            this.lblProfissional.Appearance.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lblProfissional.Location = new Point(304, 62);
            this.lblProfissional.Name = "lblProfissional";
            this.lblProfissional.Size = new Size(0, 13);
            this.lblProfissional.TabIndex = 26;
            // 
            // DetalheConsentimento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(496, 397);
            this.Controls.Add(this.lbDiagnosticos);
            this.Controls.Add(this.lbProtocolos);
            this.Controls.Add(this.lbMedicamentos);
            this.Controls.Add(this.lbReacoes);
            this.Controls.Add(this.lblAssinatura);
            this.Controls.Add(this.btProtocolos);
            this.Controls.Add(this.btDiagnostico);
            this.Controls.Add(this.lblReacoes);
            this.Controls.Add(this.lblMedicamento);
            this.Controls.Add(this.lblProtocolos);
            this.Controls.Add(this.lblDiagnostico);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.lblDocResp);
            this.Controls.Add(this.lblResponsavel);
            this.Controls.Add(this.txtDocResp);
            this.Controls.Add(this.txtResponsavel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cboProfissional);
            this.Controls.Add(this.lblMedico);
            this.Controls.Add(this.cboData);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.lblDocumento);
            this.Controls.Add(this.txtDocumento);
            this.Controls.Add(this.lblPaciente);
            this.Controls.Add(this.lblNomePaciente);
            this.Controls.Add(this.lblProfissional);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(513, 443);
            this.Name = "DetalheConsentimento";
            this.Text = "Consentimento Informado";
            ((System.ComponentModel.ISupportInitialize)(this.txtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProfissional.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtResponsavel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocResp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbReacoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbMedicamentos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbProtocolos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lbDiagnosticos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
