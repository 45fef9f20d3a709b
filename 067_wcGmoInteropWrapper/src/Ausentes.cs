// Telas, relatórios e ações que o switch de InteropUserControl.CarregarUserControl nomeia e que estes fontes não trazem
// (pertencem ao programa maior): cada classe é um marcador com só os membros que o chamador usa, e mostra
// "<Classe>: tela não incluída nestes fontes.". O README as lista.
using System.Windows.Forms;
using ValreNia.Sistema;

namespace wcGmoInteropWrapper
{
    /// <summary>
    /// Base for the visual screens below: a UserControl whose sole child is a label filling its
    /// area. Derived constructors run after this one and ignore their arguments, so every subclass
    /// looks the same except for the class name shown.
    /// </summary>
    public class TelaAusente : UserControl
    {
        public TelaAusente()
        {
            // GetType() reports the most derived runtime type, so the label names the subclass
            // rather than TelaAusente; for a Prontuario instance the text starts with "Prontuario:
            // ". Dock Fill keeps the label sized to the control as the host resizes it.
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = Ausente.Texto(GetType().Name) });
        }
    }

    /// <summary>
    /// Form counterpart of TelaAusente for the entries a caller opens as top-level windows: the
    /// same single full-size label, plus a window caption.
    /// </summary>
    public class FormAusente : Form
    {
        public FormAusente()
        {
            // The title bar shows the bare subclass name, for example ProntuarioForm, with no
            // namespace, while the body carries the full message from Ausente.Texto.
            Text = GetType().Name;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = Ausente.Texto(GetType().Name) });
        }
    }

    /// <summary>
    /// Builds and shows the one message used throughout: the two base classes put it in a label,
    /// and the non-visual classes show it through Mostrar when one of their action methods or
    /// constructors runs.
    /// </summary>
    public static class Ausente
    {
        /// <summary>
        /// Appends a fixed suffix to the given name. A null pClasse contributes nothing, because C#
        /// string concatenation treats null as empty, so only the suffix remains.
        /// </summary>
        public static string Texto(string pClasse)
        {
            return pClasse + ": tela não incluída nestes fontes.";
        }

        /// <summary>
        /// Accepts either a ready label or any object: the as-cast keeps a string as given, and
        /// otherwise the runtime type name is used. Mostrar("Interop.AbrirQuestionarioPresricao")
        /// shows that text, while Mostrar(this) inside GuiaOutrasDespesasV2 shows
        /// "GuiaOutrasDespesasV2: " plus the suffix. A null argument yields null from the cast and
        /// then throws NullReferenceException at GetType().
        /// </summary>
        public static void Mostrar(object pAusente)
        {
            // MessageBox.Show is modal and returns only after the user closes the box, so the
            // calling method blocks until then. No owner window is passed.
            MessageBox.Show(Texto(pAusente as string ?? pAusente.GetType().Name));
        }
    }

    /// <summary>
    /// Both Inicializa overloads, with and without a professional id, accept their arguments and do
    /// nothing with them; whichever one is called, the label set by TelaAusente is the only visible
    /// output.
    /// </summary>
    public class usrQuestionarioResposta : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializa(Sistema pSis, int pIdPaciente, string pCategoria) { }
        public void Inicializa(Sistema pSis, int pIdPaciente, string pCategoria, int pIdProfissional) { }
    }

    /// <summary>
    /// Single Inicializa taking patient and professional ids; nothing it receives reaches the
    /// label.
    /// </summary>
    public class usrQuestionarioEquipes : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializa(Sistema pSis, int pIdPaciente, int pIdProfissional) { }
    }

    /// <summary>
    /// Plain class, not a control: the constructor keeps none of its five arguments, and
    /// RegistrarOcorrencia passes this to Ausente.Mostrar, so the message names
    /// OcorrenciaAgendaEvolucaoInterop.
    /// </summary>
    public class OcorrenciaAgendaEvolucaoInterop
    {
        public OcorrenciaAgendaEvolucaoInterop(Sistema pSis, int pIdPaciente, int pIdAgenda, string pTipoOcorrencia, string pJustificativa) { }
        public void RegistrarOcorrencia() { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    public class usrGmoRelatorios : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrGmoRelatorios(Sistema pSis, Parametros pParametros) { }
    }

    public class usrCadastroImagens : global::wcGmoInteropWrapper.TelaAusente
    {
        public event System.EventHandler UserControlClose;
        public void Inicializa(Sistema pSis, Parametros pParametros) { }
    }

    public class usrVisualizarImagens : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializa(Sistema pSis, Parametros pParametros) { }
    }

    public class usrVisualizarExameImagem : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializa(Sistema pSis, int pIdPaciente, bool pUtilizarThread) { }
    }

    public class usrImprimeProntuario : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializa(Sistema pSis, int pIdPaciente) { }
    }

    /// <summary>
    /// Printing helper with a parameterless constructor. Imprimir does not read the Sistema or the
    /// patient id, and the call only shows the message box naming ImpressaoIdentificacao.
    /// </summary>
    public class ImpressaoIdentificacao
    {
        public ImpressaoIdentificacao() { }
        public void Imprimir(Sistema pSis, int pIdPaciente) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    public class ConsultaContaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaContaControl(Sistema pSis, Parametros pParametros) { }
    }
}

namespace RENSATO.UI.Windows.Agenda.UserControls
{
    /// <summary>
    /// Base types are written with global:: so that lookup starts at the root namespace and cannot
    /// be captured by a nested namespace of the same name. CallbackClick is an Action&lt;object,
    /// int&gt; rather than an EventHandler, so its handlers take a sender and an int. The
    /// initializer here is InicializaUsrConsulta, not Inicializa.
    /// </summary>
    public class usrConsulta : global::wcGmoInteropWrapper.TelaAusente
    {
        public event System.Action<object, int> CallbackClick;
        public void InicializaUsrConsulta(Sistema pSis, Parametros pParametros) { }
    }

    public class CentralMedicoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public CentralMedicoControl(Sistema pSis) { }
    }

    public class AgendaSituacaoClassificacaoConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public AgendaSituacaoClassificacaoConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Relatorio.Estoque
{
    /// <summary>
    /// Constructor-only control: Sistema and Parametros are accepted and dropped, and the label
    /// reads usrRelatoriosEmprestimos.
    /// </summary>
    public class usrRelatoriosEmprestimos : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrRelatoriosEmprestimos(Sistema pSis, Parametros pParametros) { }
    }
}

namespace RENSATO.UI.Windows.Fluxo.ContaFluxo
{
    public class usrFluxo : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializa(Sistema pSis, Parametros pParametros) { }
    }

    public class ContaFluxoConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ContaFluxoConsultaControl(Sistema pSis) { }
    }
}

namespace wcGmoPaciente
{
    /// <summary>
    /// The three flags are plain auto-properties that default to false and store whatever the
    /// caller sets; the label built by TelaAusente does not depend on them or on Inicializa.
    /// </summary>
    public class usrPacienteHistorico : global::wcGmoInteropWrapper.TelaAusente
    {
        public bool SomenteVisualizacao { get; set; }
        public bool TabOncologiaVisible { get; set; }
        public bool MostraBotaoFechar { get; set; }
        public void Inicializa(Sistema pSis, int pIdPaciente) { }
    }

    /// <summary>
    /// Window variant: both its caption and its label read FrmPacienteDetalhe.
    /// </summary>
    public class FrmPacienteDetalhe : global::wcGmoInteropWrapper.FormAusente
    {
        public FrmPacienteDetalhe(Sistema pSis, Parametros pParametros) { }
    }
}

namespace RENSATO.UI.Windows.PEP.Principal
{
    /// <summary>
    /// Offers a constructor taking Sistema, an Inicializa taking a professional id, and
    /// RecarregarTelaVb6 taking a patient id. All three bodies are empty, so any order of calls
    /// leaves the control showing the same label.
    /// </summary>
    public class Prontuario : global::wcGmoInteropWrapper.TelaAusente
    {
        public Prontuario(Sistema pSis) { }
        public void Inicializa(Sistema pSis, int pIdProfissional) { }
        public void RecarregarTelaVb6(int pIdPaciente) { }
    }

    public class ProntuarioForm : global::wcGmoInteropWrapper.FormAusente
    {
        public ProntuarioForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Programas
{
    public class TagConsultaForm : global::wcGmoInteropWrapper.FormAusente
    {
        public TagConsultaForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.ContasReceber
{
    /// <summary>
    /// Class named Principal; the caption and label show only "Principal", because GetType().Name
    /// omits the namespace, so the text alone does not tell it apart from any other class with that
    /// simple name.
    /// </summary>
    public class Principal : global::wcGmoInteropWrapper.FormAusente
    {
        public Principal(Sistema pSis, Parametros pParametros) { }
    }
}

namespace RENSATO.UI.Windows.Rastreabilidade
{
    public class frmConciliacao : global::wcGmoInteropWrapper.FormAusente
    {
        /// <summary>
        /// Window opened with only Sistema; its caption is frmConciliacao, with the same lower-case
        /// first letter as the class.
        /// </summary>
        public frmConciliacao(Sistema pSis) { }
    }

    public class usrConciliaPrescricao : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrConciliaPrescricao(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Convenio.CategoriaDoConvenio
{
    public class CategoriaConvenioConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public CategoriaConvenioConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.CAdicional
{
    public class CustoAdicionalConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public CustoAdicionalConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.CentroCusto.Controls
{
    public class ConsultaCentroCustoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaCentroCustoControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.EtiquetaInsumo
{
    /// <summary>
    /// The stock-unit id passed to the constructor is dropped, and CarregaInsumos takes its items
    /// as one string and does nothing with it, so an empty or null string behaves like any other.
    /// </summary>
    public class usrImpressaoEtiquetaInsumo : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrImpressaoEtiquetaInsumo(Sistema pSis, int pIdUnidadeEstoque) { }
        public void CarregaInsumos(string pInsumos) { }
    }
}

namespace RENSATO.UI.Windows.Rastreabilidade.UserControls
{
    /// <summary>
    /// Uses Inicializar rather than Inicializa, taking Sistema and Parametros; the body is empty.
    /// </summary>
    public class ConsultaRastreabilidade : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializar(Sistema pSis, Parametros pParametros) { }
    }

    public class ConsultaMedicamentoSobrasControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaMedicamentoSobrasControl(Sistema pSis, Parametros pParametros) { }
    }

    public class usrConciliaEnfermagem : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrConciliaEnfermagem(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.MovClassificacao.UserControls
{
    /// <summary>
    /// Fechar is an EventHandler event and VisualizaBotao a stored flag; neither changes what the
    /// control displays, and the constructor arguments are dropped.
    /// </summary>
    public class usrConsultaMovClassificacao : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrConsultaMovClassificacao(Sistema pSis, Parametros pParametros) { }
        public event System.EventHandler Fechar;
        public bool VisualizaBotao { get; set; }
    }
}

namespace RENSATO.UI.Windows.Estoque.BloqueiaLote
{
    public class usrBloqueioLotes : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrBloqueioLotes(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.PrincipioAtivo.UserControls
{
    public class OrientacaoPrincipioAtivoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public OrientacaoPrincipioAtivoControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.TabelaDaldaren
{
    /// <summary>
    /// The label shows only "Importacao", without the namespace. Inicializar ignores both the
    /// Sistema and the clinic id.
    /// </summary>
    public class Importacao : global::wcGmoInteropWrapper.TelaAusente
    {
        public void Inicializar(Sistema pSis, int pIdClinica) { }
    }
}

namespace RENSATO.UI.Windows.PDFViewer
{
    public class fVisualizaPDF : global::wcGmoInteropWrapper.FormAusente
    {
        public fVisualizaPDF(Sistema pSis) { }
    }

    /// <summary>
    /// Static class, so Mostrar(this) is not possible here; Imprimir passes the literal class name
    /// instead, which produces the same message form as the instance classes.
    /// </summary>
    public static class ImprimePDF
    {
        public static void Imprimir(Sistema pSis) { global::wcGmoInteropWrapper.Ausente.Mostrar("ImprimePDF"); }
    }
}

namespace RENSATO.UI.Windows.Portador.UserControls
{
    public class usrUnificacaoEncaminhador : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrUnificacaoEncaminhador(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Convenio.GrupoInsumo
{
    public class usrConsultaGrupoInsumo : global::wcGmoInteropWrapper.TelaAusente
    {
        public usrConsultaGrupoInsumo(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Farmacia.Etiqueta
{
    public class EtiquetaWizardControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public EtiquetaWizardControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Relatorio.Guias
{
    /// <summary>
    /// Each of the three generators ignores the authorization id and shows the same message naming
    /// GeradorRelatorioGuias, so the message does not say which guide was requested.
    /// </summary>
    public class GeradorRelatorioGuias
    {
        public GeradorRelatorioGuias(Sistema pSis) { }
        public void GerarSPSADT(int pIdAutorizacao) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
        public void GerarConsulta(int pIdAutorizacao) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
        public void GuiaPlanAssisteEncaminhamento(int pIdAutorizacao) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    /// <summary>
    /// Visualizar is a stored flag only; Imprimir and ImprimirFatura show the same message whether
    /// it is true or false, and neither reads its id.
    /// </summary>
    public class GuiaOutrasDespesas
    {
        public GuiaOutrasDespesas(Sistema pSis) { }
        public bool Visualizar { get; set; }
        public void Imprimir(int pIdAutorizacao) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
        public void ImprimirFatura(int pIdFatura) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    /// <summary>
    /// Same members and behaviour as GuiaOutrasDespesas; the only visible difference is that the
    /// message names GuiaOutrasDespesasV2.
    /// </summary>
    public class GuiaOutrasDespesasV2
    {
        public GuiaOutrasDespesasV2(Sistema pSis) { }
        public bool Visualizar { get; set; }
        public void Imprimir(int pIdAutorizacao) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
        public void ImprimirFatura(int pIdFatura) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }
}

namespace RENSATO.UI.Windows.Relatorio.Faturamento.Reports
{
    public class CapaLoteReport
    {
        public CapaLoteReport(Sistema pSis) { }
        public void Imprimir(string pIdLotes, string pQuebraPagina) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    public class LoteHonorarioIndividualReport
    {
        public LoteHonorarioIndividualReport(Sistema pSis) { }
        public void Imprimir(int pIdLote) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
        public void ExportarExcel(int pIdLote) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    /// <summary>
    /// Unlike most report classes here, this one shows the message from its constructor, so
    /// creating an instance blocks until the user closes the box; the budget id is not read.
    /// </summary>
    public class OrcamentoRalrotroReport
    {
        public OrcamentoRalrotroReport(Sistema pSis, int pIdOrcamento) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }
}

namespace RENSATO.UI.Windows.Estoque.NotaCompra
{
    /// <summary>
    /// Deletar removes nothing: it only shows the message naming DeletarNotaCompra, and the
    /// purchase-note id is not read.
    /// </summary>
    public class DeletarNotaCompra
    {
        public DeletarNotaCompra(Sistema pSis) { }
        public void Deletar(int pIdNCompra) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }
}

namespace RENSATO.UI.Windows.RecursoGlosa
{
    public class ConsultaConvenioLoteControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaConvenioLoteControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.NotaFiscal.UserControl
{
    public class NotaFiscalPrincipalControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public NotaFiscalPrincipalControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.ProgramacaoCompra
{
    /// <summary>
    /// The label reads just "ConsultaControl", a simple name that says nothing of the namespace the
    /// control belongs to.
    /// </summary>
    public class ConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Besides the Sistema constructor, InicializarPortador takes a holder id and a category; the
    /// body is empty and ignores both.
    /// </summary>
    public class DocArquivoImagemControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public DocArquivoImagemControl(Sistema pSis) { }
        public void InicializarPortador(int pIdPortador, string pCategoria) { }
    }
}

namespace RENSATO.UI.Windows.AgendaContato
{
    public class AgendaContatoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public AgendaContatoControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Workflow.Hooks.Controls
{
    public class AcaoPendenteConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public AcaoPendenteConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Relatorio.Assistencial.Protocolos
{
    /// <summary>
    /// Visualizar shows the message naming RelProtocolo instead of any preview, whatever protocol
    /// id is passed.
    /// </summary>
    public class RelProtocolo
    {
        public RelProtocolo(Sistema pSis) { }
        public void Visualizar(int pIdProtocolo) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }
}

namespace RENSATO.UI.Windows.Core.Interop
{
    /// <summary>
    /// Static class named Interop, whose method passes the qualified literal
    /// "Interop.AbrirQuestionarioPresricao", so the message names both the class and the method;
    /// the patient and prescription ids are not read.
    /// </summary>
    public static class Interop
    {
        public static void AbrirQuestionarioPresricao(Sistema pSis, int pIdPaciente, int pIdPrescricao) { global::wcGmoInteropWrapper.Ausente.Mostrar("Interop.AbrirQuestionarioPresricao"); }
    }
}

namespace RENSATO.UI.Windows.PEP.Prescricao.UserControls
{
    /// <summary>
    /// Inicializar takes a nullable prescription id and a modal flag among its four arguments and
    /// ignores all of them; CancelarEvent is an EventHandler that callers can subscribe to.
    /// </summary>
    public class PrescricaoGeralControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public event System.EventHandler CancelarEvent;
        public void Inicializar(Sistema pSis, int pIdPaciente, int? pIdPrescricao, bool pModal) { }
    }
}

namespace RENSATO.UI.Windows.PEP.Prescricao.Forms
{
    public class SelecaoTelaPrescricaoForm : global::wcGmoInteropWrapper.FormAusente
    {
        public SelecaoTelaPrescricaoForm(Sistema pSis, int pIdProfissional) { }
    }
}

namespace RENSATO.UI.Windows.Assistencial.Atendimento.Controls.AtendimentoSolicitado
{
    public class ControleAtendimentoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ControleAtendimentoControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Faturamento.Controls
{
    public class ControleProtocolos : global::wcGmoInteropWrapper.TelaAusente
    {
        public ControleProtocolos(Sistema pSis) { }
    }

    public class AutorizacaoFaturamentoCIDControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public AutorizacaoFaturamentoCIDControl(Sistema pSis, int pIdAutorizacao) { }
    }
}

namespace RENSATO.UI.Windows.Medicamento.Forms
{
    public class MedicamentoAltoCustoConsultaForm : global::wcGmoInteropWrapper.FormAusente
    {
        public MedicamentoAltoCustoConsultaForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.ImportadorTabelasPrecos.Consulta
{
    public class ConsultaTabelaPrecoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaTabelaPrecoControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Portal
{
    public class AtividadesPortalControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public AtividadesPortalControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Importador.TabelasPrecos.Controls
{
    public class ImportadorOutrasTabelasPrecosControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ImportadorOutrasTabelasPrecosControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Relatorio.Estoque.TransferenciaEntreEstoque
{
    public class TransferenciaEntreEstoquesReport
    {
        public TransferenciaEntreEstoquesReport(Sistema pSis) { }
        public void Imprimir(int pIdTransferencia) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }
}

namespace RENSATO.UI.Windows.Estoque.Inventario
{
    public class ConsultaEstoqueInventarioControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaEstoqueInventarioControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.NotaFiscal.Forms
{
    public class CNAEConsultaForm : global::wcGmoInteropWrapper.FormAusente
    {
        public CNAEConsultaForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Autorizacao
{
    /// <summary>
    /// The entity parameters here are qualified with global::, because inside this namespace the
    /// bare name Autorizacao would resolve to the enclosing namespace of that name rather than to
    /// the entity type.
    /// </summary>
    public class SolicitacaoForm : global::wcGmoInteropWrapper.FormAusente
    {
        public SolicitacaoForm(Sistema pSis, global::RENSATO.Entities.Gemed.PEP.Entities.Prescricao pPrescricao) { }
    }

    public class AutorizacaoNegadaForm : global::wcGmoInteropWrapper.FormAusente
    {
        public AutorizacaoNegadaForm(Sistema pSis, global::RENSATO.Entities.Gemed.Base.Entities.Autorizacao pAutorizacao) { }
    }

    /// <summary>
    /// The four guide-request action classes share one pattern: the constructor ignores its ids,
    /// and the single action method shows the message naming its own class.
    /// </summary>
    public class AbrirGuiaSolicitacaoInterop
    {
        public AbrirGuiaSolicitacaoInterop(Sistema pSis, int pIdAutorizacaoSolicitacao) { }
        public void AbrirDetalhe() { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    public class GerarGuiaSolicitacaoInterop
    {
        /// <summary>
        /// The List&lt;int&gt; of prescription ids is never read, so a null, empty or
        /// duplicate-filled list gives the same result when Solicitar runs.
        /// </summary>
        public GerarGuiaSolicitacaoInterop(Sistema pSis, System.Collections.Generic.List<int> pIdPrescricoes) { }
        public void Solicitar() { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    public class AutorizarGuiaSolicitacaoInterop
    {
        public AutorizarGuiaSolicitacaoInterop(Sistema pSis, int pIdAutorizacaoSolicitacao, int pIdConvenio, int pIdPaciente) { }
        public void Autorizar() { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }

    public class NegarGuiaSolicitacaoInterop
    {
        public NegarGuiaSolicitacaoInterop(Sistema pSis, int pIdAutorizacaoSolicitacao) { }
        public void Negar() { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }
}

namespace RENSATO.UI.Windows.Enfermagem
{
    public class ValidacaoDosesForm : global::wcGmoInteropWrapper.FormAusente
    {
        public ValidacaoDosesForm(Sistema pSis, int pIdPrescricao) { }
    }
}

namespace RENSATO.UI.Windows.Enfermagem.ConfirmacaoQuimioterapia
{
    public class ConfirmacaoQuimioterapiaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConfirmacaoQuimioterapiaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Convenio.Regras
{
    public class ConvenioRegrasGerenciadorControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConvenioRegrasGerenciadorControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.Patrimonio
{
    public class ConsultaNotasCompraInsumoImobilizadoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaNotasCompraInsumoImobilizadoControl(Sistema pSis) { }
    }

    public class InsumoAtivoImobilizadoConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public InsumoAtivoImobilizadoConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Faturamento.Controls.GrupoInsumosPersonalizados
{
    public class GrupoInsumosPersonalizadosConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public GrupoInsumosPersonalizadosConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Faturamento.Controls.TaxaExcecao
{
    public class TaxaExcecaoConsultaForm : global::wcGmoInteropWrapper.FormAusente
    {
        public TaxaExcecaoConsultaForm(Sistema pSis, int pIdConvenio, int pIdClinica) { }
    }
}

namespace RENSATO.UI.Windows.Relatorio.Estoque.ReciboEmprestimo
{
    /// <summary>
    /// Like OrcamentoRalrotroReport, it shows the message during construction; the pIds array is
    /// not read, so null and empty arrays behave the same.
    /// </summary>
    public class ReciboEmprestimoReport
    {
        public ReciboEmprestimoReport(Sistema pSis, int[] pIds) { global::wcGmoInteropWrapper.Ausente.Mostrar(this); }
    }
}

namespace RENSATO.UI.Windows.Estoque.NotaCompra.ImportadorXML.Controls
{
    public class ImportadorXMLNfeCompraControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ImportadorXMLNfeCompraControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.MaterialConsumo
{
    public class MaterialConsumoConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public MaterialConsumoConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.PEP.SAME
{
    public class ProntuarioLocalConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ProntuarioLocalConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Usuarios
{
    public class UsuarioConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public UsuarioConsultaControl(Sistema pSis) { }
    }

    public class UsuarioConfiguracoesForm : global::wcGmoInteropWrapper.FormAusente
    {
        public UsuarioConfiguracoesForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Workflow.Controls
{
    public class ControleTarefasControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ControleTarefasControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Agenda.Forms
{
    public class AgendaInfusaoForm : global::wcGmoInteropWrapper.FormAusente
    {
        public AgendaInfusaoForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Autorizacao.UserControls
{
    public class AutorizacaoSolicitacaoListaRadioterapiaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public AutorizacaoSolicitacaoListaRadioterapiaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Integracao
{
    public class MonitorEventoIntegracaoForm : global::wcGmoInteropWrapper.FormAusente
    {
        public MonitorEventoIntegracaoForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Lote.TrocarLote
{
    /// <summary>
    /// The authorization id given to the constructor is dropped; the window reads TrocarLoteForm
    /// whatever the id.
    /// </summary>
    public class TrocarLoteForm : global::wcGmoInteropWrapper.FormAusente
    {
        public TrocarLoteForm(Sistema pSis, int pIdAutorizacao) { }
    }
}

namespace RENSATO.UI.Windows.Faturamento.Controls.ManutencaoFolhaGastos
{
    /// <summary>
    /// The three ManutencaoFolhaGastos controls differ only in class name, which is all that
    /// appears in their labels.
    /// </summary>
    public class ManutencaoFolhaGastosRadioterapiaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ManutencaoFolhaGastosRadioterapiaControl(Sistema pSis) { }
    }

    public class ManutencaoFolhaGastosFarmaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ManutencaoFolhaGastosFarmaControl(Sistema pSis) { }
    }

    public class ManutencaoFolhaGastosQuimioterapiaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ManutencaoFolhaGastosQuimioterapiaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Relatorio.Operacional.AgendasDaSemana
{
    /// <summary>
    /// Takes a DateTime that is dropped, so the label is identical for every date passed.
    /// </summary>
    public class AgendasDaSemanaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public AgendasDaSemanaControl(Sistema pSis, System.DateTime pData) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.MateriaisEnfermagem
{
    public class MaterialEnfermagemConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public MaterialEnfermagemConsultaControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Atendimento.Forms.KitsAssistenciais
{
    public class KitAssistencialConsultaForm : global::wcGmoInteropWrapper.FormAusente
    {
        public KitAssistencialConsultaForm(Sistema pSis) { }
    }

    public class KitAssistencialConsultaModelosForm : global::wcGmoInteropWrapper.FormAusente
    {
        public KitAssistencialConsultaModelosForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.TransferenciaEstoques
{
    public class TransferenciaEstoquesForm : global::wcGmoInteropWrapper.FormAusente
    {
        public TransferenciaEstoquesForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.BaixaMedicamentos
{
    public class ConsultaBaixaMedicamentosForm : global::wcGmoInteropWrapper.FormAusente
    {
        public ConsultaBaixaMedicamentosForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Qualidade.Certificados.UserControls
{
    public class CertificadoQualidadeConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public CertificadoQualidadeConsultaControl(Sistema pSis) { }
    }

    public class ControleCertificadosControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ControleCertificadosControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Qualidade.POPs.Forms
{
    public class ProcedimentoOperacionalPadraoControleForm : global::wcGmoInteropWrapper.FormAusente
    {
        public ProcedimentoOperacionalPadraoControleForm(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Estoque.InsumoSaldo
{
    public class ConsultaInsumoSaldoControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public ConsultaInsumoSaldoControl(Sistema pSis) { }
    }
}

namespace RENSATO.UI.Windows.Profissional.UserControls
{
    /// <summary>
    /// Takes a professional id alongside Sistema; the id does not affect the label.
    /// </summary>
    public class RegistroQualificacaoEspecialistaConsultaControl : global::wcGmoInteropWrapper.TelaAusente
    {
        public RegistroQualificacaoEspecialistaConsultaControl(Sistema pSis, int pIdProfissional) { }
    }
}

namespace RENSATO.UI.Windows.Recepcao.Forms
{
    /// <summary>
    /// Like every FormAusente subclass, constructing it only sets the caption and the label;
    /// showing the window is left to the caller.
    /// </summary>
    public class RecepcaoProcedimentosForm : global::wcGmoInteropWrapper.FormAusente
    {
        public RecepcaoProcedimentosForm(Sistema pSis) { }
    }
}
