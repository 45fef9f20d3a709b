using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ValreNia.Sistema;

public partial class usrSelecionaPaciente : DevExpress.XtraEditors.XtraUserControl
{
    /// <summary>
    /// Field names of the patient table; GetAtributo looks a column up by the member's name, so
    /// renaming a member breaks the lookup. Idade and IdadeUnidade are added by lVerificaIdade when
    /// the source table lacks them.
    /// </summary>
    public enum PacienteCampos
    {
        IdPaciente
        , IdChProfissional
        , NomeProfissional
        , Nome
        , Pesquisa
        , Nascimento
        , CPF
        , Sexo
        , Endereco
        , Complemento
        , Bairro
        , Cep
        , Fone
        , FoneAux
        , FoneR1
        , FoneR2
        , Responsavel1
        , NomeMae
        , Profissao
        , EMail
        , DataRegistro
        , RecebeMalaDireta
        , Situacao
        , Observacao
        , Documento
        , IdECivil
        , Cidade
        , UF
        , Status
        , Idade
        , IdadeUnidade
    }

    /// <summary>
    /// Raised by OnNewPacienteSelected after the id, age and displayed name are set, so handlers
    /// can read GetAtributo right away.
    /// </summary>
    public event NewPacienteSelectedEventHandler NewPacienteSelected;

    /// <summary>
    /// Raised only when a patient was selected before, so clearing an already empty control does
    /// not fire it.
    /// </summary>
    public event PacienteDeselectecEventHandler PacienteDeselected;
    
    /// <summary>
    /// Atributo que indica se o Control deve obrigatoriamente pesquisar um Paciente. 
    /// O valor padrão é true.
    /// O comportamento a seguir acontece quando esse atributo é true:
    /// - Se o usuário tenta deixar o control com em branco para criar uma nova consulta, irá
    /// chamar a tela de pesquisa imediatamente;
    /// - Se o usuário escolher um paciente inexistente, também irá chamar a tela de pesquisa imediatamente.
    /// </summary>
    private bool cForcaPesquisa = true;

    /// <summary>
    /// Propriedade que representa o DataTable interno do Control. Essas são as Colunas que podem virem
    /// desse DataTable:
    /// - IdPaciente
    /// - IdChProfissional
    /// - NomeProfissional
    /// - Nome
    /// - Pesquisa
    /// - Nascimento
    /// - CPF
    /// - Sexo
    /// - Endereco
    /// - Complemento
    /// - Bairro
    /// - Cep
    /// - Fone
    /// - FoneAux
    /// - FoneR1
    /// - FoneR2
    /// - Responsavel1
    /// - NomeMae
    /// - Profissao
    /// - EMail
    /// - DataRegistro
    /// - RecebeMalaDireta
    /// - Situacao
    /// - Observacao
    /// - Documento
    /// - IdECivil
    /// - Cidade
    /// - UF
    /// </summary>
    private DataTable cDTDados = null;
   
    /// <summary>
    /// Atributo que representa o Id do Paciente selecionado. Essa variável será carregada se o usuário
    /// escolher o Paciente na tela de consulta de paciente ou pelos métodos e atributos do próprio control.
    /// </summary>
    private int cIdPaciente;
    
    /// <summary>
    /// Variável que representa se a última pesquisa foi bem sucessida, ou seja, se foi selecionado um paciente.
    /// </summary>
    private bool cTemPacienteSelecionado;
    
    /// <summary>
    /// Variável que guarda as informações para criar novos forms, como por exemplo a tela de Consulta de Paciente.
    /// </summary>
    private Sistema cSis = null;

    /// <summary>
    /// Atributo que indiva se a última pesquisa foi feita através da tela de Consulta de Paciente.
    /// </summary>
    private bool cProvenienteDaTelaDeConsulta = false;
    /// <summary>
    /// Indica se Control se o sistema está carregando os valores de cDTDados.
    /// </summary>
    private bool cCarregando = false;

    /// <summary>
    /// Propriedade que representa o CSis deste UC.
    /// </summary>
    public Sistema SetCSis
    {
        get
        {
            return cSis;
        }
        set
        {
            cSis = value;
        }
    }
    
    /// <summary>
    /// Construtor vazio
    /// </summary>
    public usrSelecionaPaciente()
    {
        // InitializeComponent must run first because the next line reads the editor's size.
        InitializeComponent();
        this.Size = this.txtbtnPaciente.Size;
        cIdPaciente = 0;
        cTemPacienteSelecionado = false;
        cProvenienteDaTelaDeConsulta = false;
    }

    #region Eventos próprios da classe

    /// <summary>
    /// Order matters: the selected flag must be true before GetAtributo, which throws otherwise,
    /// and the age is filled in before handlers run.
    /// </summary>
    protected virtual void OnNewPacienteSelected()
    {
        cTemPacienteSelecionado = true;
        // Throws if the table has no IdPaciente column; Convert.ToInt32 of a null cell returns 0.
        cIdPaciente = Convert.ToInt32(GetAtributo(PacienteCampos.IdPaciente));
        lVerificaIdade();
        // Setting Text raises EditValueChanged; the flag keeps that handler from deselecting the
        // patient just loaded.
        cCarregando = true;
        // Throws NullReferenceException if the Nome cell is null or DBNull, since GetAtributo then
        // returns null.
        this.txtbtnPaciente.Text = this.GetAtributo(PacienteCampos.Nome).ToString();
        cCarregando = false;
        if (NewPacienteSelected != null)
        {
            NewPacienteSelected();
        }
    }

    /// <summary>
    /// The id is cleared even when no event fires; the selected flag is cleared after the check so
    /// the event fires only once per selection.
    /// </summary>
    protected virtual void OnPacienteDeselected()
    {
        cIdPaciente = 0;
        if (PacienteDeselected != null && cTemPacienteSelecionado)
        {
            PacienteDeselected();
            
        }
        cTemPacienteSelecionado = false;
    }

    /// <summary>
    /// Propriedade que representa a Cor de fundo do campo texto do Control. Para acessar a cor 
    /// de fundo do botão utilize a propriedade BackColor.
    /// </summary>
    [
        
        DisplayName("Cor de Fundo do Texto"),
        Description("Representa a Cor de fundo do campo texto do Control. Para acessar a cor " +
        "de fundo do botão utilize a propriedade BackColor."),
    ]
    public Color BackColorButtonEdit
    {
        get
        {
            return this.txtbtnPaciente.BackColor;
        }
        set
        {
            this.txtbtnPaciente.BackColor = value;
        }
    }

    public bool ForcaPesquisa
    {
        get
        {
            return cForcaPesquisa;
        }
        set
        {
            cForcaPesquisa = value;
        }
    }

    public int IdPaciente
    {
        get { return cIdPaciente; }
        set { cIdPaciente = value; }
    }

    public bool TemPacienteSelecionado
    {
        get { return cTemPacienteSelecionado; }
        set { cTemPacienteSelecionado = value; }
    }

    #endregion

    #region Eventos do btnPaciente

    /// <summary>
    /// Any user edit of the text drops the current selection, so the text never shows a name that
    /// differs from the loaded data.
    /// </summary>
    private void btnPaciente_EditValueChanged(object sender, EventArgs e)
    {
        if(cCarregando)
        {
            return;
        }
        
        OnPacienteDeselected();
        if (cForcaPesquisa)
        {
            cTemPacienteSelecionado = false;
        }
    }

    /// <summary>
    /// With ForcaPesquisa on, leaving the field with text but no selection opens the search dialog
    /// using that text as the name filter. Empty text is allowed to stay unselected.
    /// </summary>
    private void btnPaciente_Leave(object sender, EventArgs e)
    {
        if(cForcaPesquisa && this.txtbtnPaciente.Text.Length > 0)
        {
            if (!cTemPacienteSelecionado)
            {
                lChamaConsulta();
            }
            else
            {
                if(cIdPaciente < 1)
                    {
                        cTemPacienteSelecionado = false;
                    }
            }
        }

    }

    #endregion

    #region Métodos estáticos utilizados

    /// <summary>
    /// Método responsavel por carregar os dados de um paciente dado um IdPaciente.
    /// </summary>
    /// <param name="idPaciente">Id de um paciente do banco de dados.</param>
    public void CarregaDadosPaciente(int idPaciente)
    {
        this.lChamaConsultaDadosBanco(idPaciente);
    }
    
    /// <summary>
    /// Ids of zero or less are ignored silently; no exception and no event.
    /// </summary>
    private void lChamaConsultaDadosBanco(int pIdPaciente)
    {
        if (pIdPaciente > 0)
        {
            lVerificaCSis();
            
            wcGmoUserControls.Paciente.Paciente paciente = ((wcGmoUserControls.Paciente.Paciente)cSis.CriarWebService(typeof(wcGmoUserControls.Paciente.Paciente)));
            wcGmoUserControls.Paciente.DTO dto = paciente.ConsultaPacienteDetalhe(cSis.SessaoInfoGerar(), pIdPaciente.ToString());
            // Service errors and empty results both throw instead of leaving the control
            // unselected.
            if (dto.DeuErro)
            {
                throw new Exception("Erro ao consultar dados do paciente: " + dto.Mensagem);
            }
            else
            {
                if (dto.RowsAfected < 1)
                {
                    throw new Exception("A consulta não retornou dados de um paciente: " + dto.Mensagem);
                }
                else
                {
                    // Only the first table is kept, and only its first row is ever read.
                    cDTDados = dto.DataSet.Tables[0];
                    cProvenienteDaTelaDeConsulta = false;
                    OnNewPacienteSelected();
                }
            }
        }
    }
    
    /// <summary>
    /// Método privado que verifica se a propriedade cSis foi inserida. Este atributo é utilizado
    /// para criar novos formulários, como por exemplo a tela de Consulta de Paciente.
    /// </summary>
    private void lVerificaCSis()
    {
        if (cSis == null)
        {
            throw new Exception("cSis está null. Utiliza a propriedade \"SetCSis\" para atribuí-lo.");
        }
    }

    /// <summary>
    /// Método que Chama a tela de pesquisa de paciente.
    /// </summary>
    private void lChamaConsulta()
    {
        // passo records the last step reached and is reported in the wrapping exception, e.g. 20
        // means the dialog itself failed.
        int passo = 0;
        try
        {
            Parametros param = new Parametros();
            Parametros paramRetorno = null;

            param.pAddItemDados("NomePaciente", this.txtbtnPaciente.Text);
            param.pAddItemDados("RetornaDados", true);
            passo = 5;

            lVerificaCSis();
            passo = 20;
            if (cSis.ShowFormDialogCS("wcGmoPaciente.frmPacienteConsulta", param, out paramRetorno) == DialogResult.OK)
            {
                passo = 30;
                cDTDados = (DataTable)paramRetorno.pGetItemDados("DTDados").Valor;
                cProvenienteDaTelaDeConsulta = true;
                passo = 32;
                OnNewPacienteSelected();
            }
            else
            {
                // On cancel, text typed without a match is cleared; an existing selection keeps
                // its text.
                if(!cTemPacienteSelecionado)
                {
                    txtbtnPaciente.Text = "";
                }
            }
        }
        catch(Exception e)
        {
            // Every failure, including a missing cSis, is rethrown wrapped with the step, keeping
            // the cause as the inner exception.
            throw new Exception("Erro ao Chamar a tela de Consulta. Contate a Equipe de Suporte. Passo: " + passo.ToString(), e);
        }
    }
    
    public void Lock()
    {
        this.txtbtnPaciente.Properties.ReadOnly = true;
        // Buttons[0] is the single search button added in InitializeComponent.
        this.txtbtnPaciente.Properties.Buttons[0].Enabled = false;
    }

    private void lVerificaExistenciaPacienteSelecionado()
    {
        if(!cTemPacienteSelecionado)
        {
            throw new Exception("Não há nenhum Paciente Selecionado. Para saber se existe Paciente Selecionado utilize a Propriedade ``TemPacienteSelecionado``");
        }
    }
    
    /// <summary>
    /// Método que pega um atributo do DataTable interno do Control.
    /// </summary>
    /// <param name="pNomeCampo">Coluna do DataTable que o usuário deseja pegar.</param>
    /// <returns>Objeto que representa a coluna do DataTable.</returns>
    public object GetAtributo(PacienteCampos pNomeCampo, bool pNullStringTOEmptyString)
    {
        lVerificaExistenciaPacienteSelecionado();

        if(!cDTDados.Columns.Contains(pNomeCampo.ToString()))
        {
            throw new Exception("Coluna " + pNomeCampo.ToString() + " não existe no DataTable. Dados provenientes da tela de consulta de paciente = " + cProvenienteDaTelaDeConsulta.ToString());
        }

        // Only the first row is read.
        if (lIsNullOrDbNull(cDTDados.Rows[0][pNomeCampo.ToString()]))
        {
            return null;
        }
        else
        {
            return cDTDados.Rows[0][pNomeCampo.ToString()];
        }
    }

    /// <summary>
    /// Método que pega um atributo do DataTable interno do Control.
    /// </summary>
    /// <param name="pNomeCampo">Coluna do DataTable que o usuário deseja pegar.</param>
    /// <returns>Objeto que representa a coluna do DataTable.</returns>
    public object GetAtributo(PacienteCampos pNomeCampo)
    {
        return GetAtributo(pNomeCampo, false);
    }
    
    private bool lIsNullOrDbNull(object pValue)
    {
        if (pValue == null)
        {
            return true;
        }
        if(Convert.IsDBNull(pValue))
        {
            return true;
        }
        return false;
    }
    #endregion

    #region métodos privados da classe

    #region CMSEG 2907

    /// <summary>
    /// Método que verifica se Idade e/ou IdadeUnidade do paciente foram carregados, caso não traz a idade atualizada.
    /// </summary>
    private void lVerificaIdade()
    {
        // Idade and IdadeUnidade are added as columns when missing, so GetAtributo on them does
        // not throw afterwards.
        try
        {
            if (!this.cDTDados.Columns.Contains(PacienteCampos.Idade.ToString()))
            {
                this.cDTDados.Columns.Add(PacienteCampos.Idade.ToString(), typeof(Int32));
            }

            if (!this.cDTDados.Columns.Contains(PacienteCampos.IdadeUnidade.ToString()))
            {
                this.cDTDados.Columns.Add(PacienteCampos.IdadeUnidade.ToString(), typeof(string));
            }

            // The service is called only when either value is missing, so values already in the
            // table are kept.
            if (this.GetAtributo(PacienteCampos.Idade) == null || this.GetAtributo(PacienteCampos.IdadeUnidade) == null)
            {
                if (!string.IsNullOrEmpty(this.GetAtributo(PacienteCampos.Nascimento)?.ToString()))
                {
                    this.lVerificaCSis();

                    this.Cursor = Cursors.WaitCursor;

                    int? pIdadeP = null;
                    string pIdadeUnidadeP = string.Empty;

                    DateTime nascimento;


                    // A date value is used as it is. Text must match "dd/M/yyyy" exactly, for
                    // example "05/3/1980". Any other text, including one with a time part, leaves
                    // the age cells as they are, without an error.
                    object valorNascimento = this.GetAtributo(PacienteCampos.Nascimento);
                    bool nascimentoValido = valorNascimento is DateTime;
                    if (nascimentoValido)
                    {
                        nascimento = ((DateTime)valorNascimento).Date;
                    }
                    else
                    {
                        nascimentoValido = DateTime.TryParseExact(valorNascimento.ToString(), "dd/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out nascimento);
                    }
                    if (nascimentoValido)
                    {
                        wcGmoUserControls.Paciente.Paciente paciente = ((wcGmoUserControls.Paciente.Paciente)cSis.CriarWebService(typeof(wcGmoUserControls.Paciente.Paciente)));
                        paciente.IdadeAnoMesDia(nascimento, out pIdadeP, out pIdadeUnidadeP);


                        // A null age from the service is stored as 0, while the unit is stored as
                        // returned.
                        this.cDTDados.Rows[0][PacienteCampos.Idade.ToString()] = pIdadeP ?? 0;
                        this.cDTDados.Rows[0][PacienteCampos.IdadeUnidade.ToString()] = pIdadeUnidadeP;
                    }
                }
                else
                {
                    // With no birth date both cells become DBNull, so GetAtributo returns null for
                    // them.
                    this.cDTDados.Rows[0][PacienteCampos.Idade.ToString()] = DBNull.Value;
                    this.cDTDados.Rows[0][PacienteCampos.IdadeUnidade.ToString()] = DBNull.Value;
                }
            }
        }
        catch (Exception ex)
        {
            throw new Exception("Erro ao Busca Idade e IdadeUnidade do Paciente.", ex);
        }
        finally
        {
            // Runs on every path, including early ones that never set the wait cursor.
            this.Cursor = Cursors.Default;
        }
    }

    #endregion

    private void txtbtnPaciente_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
        lChamaConsulta();
    }

    private void txtbtnPaciente_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            if (cForcaPesquisa)
            {
                lChamaConsulta();
            }
        }
    }
    #endregion
}

/// <summary>
/// Not used by the events above, whose handlers take no arguments.
/// </summary>
public class NewPacienteSelectedEventArgs : EventArgs
{
    public NewPacienteSelectedEventArgs()
    {}
}

public class PacienteDeselectedEventArgs : EventArgs
{
    public PacienteDeselectedEventArgs()
    { }
}
