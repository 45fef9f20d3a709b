/*
 * Hosts .NET Windows Forms screens inside a COM client: the host sets plain properties (session,
 * ids, names), then calls CarregarUserControl with a screen name, and a switch picks a loader that
 * builds that screen around the shared Sistema held in cSis. A screen that stays open is stored in
 * cControl and docked to fill this control, or shown in a maximized modal when MostrarEmForm is
 * true; dialogs and reports run to completion and leave nothing docked. The Sessao setter must run
 * before CarregarUserControl, because it replaces cSis with a configured instance and sets the
 * flag that CarregarUserControl checks first. Results reach the host through the COM events,
 * through output properties read after the call returns, or through a registry value or temp file
 * named after the session code. Construction attaches process-wide exception and assembly-resolve
 * handlers, and Dispose detaches them.
 */
using System;
using ValreNia.Sistema;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Relatorio.Estoque.ReciboEmprestimo;
using RENSATO.UI.Windows.Core.Mensagem;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Permissions;
using RENSATO.Interop.Interfaces;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Infra.DevExpress;
using RENSATO.UI.Windows.Agenda.Forms;
using RENSATO.UI.Windows.Agenda.UserControls;
using RENSATO.UI.Windows.AgendaContato;
using RENSATO.UI.Windows.Assistencial.Atendimento.Controls.AtendimentoSolicitado;
using RENSATO.UI.Windows.Atendimento.Forms.KitsAssistenciais;
using RENSATO.UI.Windows.Autorizacao;
using RENSATO.UI.Windows.Autorizacao.UserControls;
using RENSATO.UI.Windows.Convenio.CategoriaDoConvenio;
using RENSATO.UI.Windows.Convenio.GrupoInsumo;
using RENSATO.UI.Windows.Convenio.Regras;
using RENSATO.UI.Windows.CentroCusto.Controls;
using RENSATO.UI.Windows.CentroCusto.Controls.GrupoCusto;
using RENSATO.UI.Windows.Core.CapturaImagem.Control;
using RENSATO.UI.Windows.Core.Controls;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Interop;
using RENSATO.UI.Windows.Importador.TabelasPrecos.Controls;
using RENSATO.UI.Windows.ImportadorTabelasPrecos.Consulta;
using RENSATO.UI.Windows.Enfermagem;
using RENSATO.UI.Windows.Estoque.BaixaMedicamentos;
using RENSATO.UI.Windows.Estoque.BloqueiaLote;
using RENSATO.UI.Windows.Estoque.CAdicional;
using RENSATO.UI.Windows.Estoque.EtiquetaInsumo;
using RENSATO.UI.Windows.Estoque.Inventario;
using RENSATO.UI.Windows.Estoque.InsumoSaldo;
using RENSATO.UI.Windows.Estoque.MaterialConsumo;
using RENSATO.UI.Windows.Estoque.MateriaisEnfermagem;
using RENSATO.UI.Windows.Estoque.MovClassificacao.UserControls;
using RENSATO.UI.Windows.Estoque.NotaCompra;
using RENSATO.UI.Windows.Estoque.NotaCompra.ImportadorXML.Controls;
using RENSATO.UI.Windows.Estoque.Patrimonio;
using RENSATO.UI.Windows.Estoque.TabelaDaldaren;
using RENSATO.UI.Windows.Estoque.TransferenciaEstoques;
using RENSATO.UI.Windows.Faturamento.Controls;
using RENSATO.UI.Windows.Faturamento.Controls.ManutencaoFolhaGastos;
using RENSATO.UI.Windows.Faturamento.Controls.GrupoInsumosPersonalizados;
using RENSATO.UI.Windows.Faturamento.Controls.TaxaExcecao;
using RENSATO.UI.Windows.Farmacia.Etiqueta;
using RENSATO.UI.Windows.Fluxo.ContaFluxo;
using RENSATO.UI.Windows.Integracao;
using RENSATO.UI.Windows.Lote.TrocarLote;
using RENSATO.UI.Windows.LGPD.ManutencaoCampos;
using RENSATO.UI.Windows.Medicamento.Forms;
using RENSATO.UI.Windows.NotaFiscal.UserControl;
using RENSATO.UI.Windows.NotaFiscal.Forms;
using RENSATO.UI.Windows.NFe;
using RENSATO.UI.Windows.PlanoConta;
using RENSATO.UI.Windows.ProgramacaoCompra;
using RENSATO.UI.Windows.PEP.Base;
using RENSATO.UI.Windows.PEP.Prescricao.Forms;
using RENSATO.UI.Windows.PEP.Prescricao.UserControls;
using RENSATO.UI.Windows.PEP.Principal;
using RENSATO.UI.Windows.PEP.SAME;
using RENSATO.UI.Windows.PDFViewer;
using RENSATO.UI.Windows.Portador.UserControls;
using RENSATO.UI.Windows.Portal;
using RENSATO.UI.Windows.Programas;
using RENSATO.UI.Windows.Profissional.UserControls;
using RENSATO.UI.Windows.Qualidade.Certificados.UserControls;
using RENSATO.UI.Windows.Qualidade.POPs.Forms;
using RENSATO.UI.Windows.Rastreabilidade;
using RENSATO.UI.Windows.Rastreabilidade.UserControls;
using RENSATO.UI.Windows.Recepcao.Forms;
using RENSATO.UI.Windows.RecursoGlosa;
using RENSATO.UI.Windows.Relatorio.Dinamico.Controls;
using RENSATO.UI.Windows.Relatorio.Estoque.TransferenciaEntreEstoque;
using RENSATO.UI.Windows.Relatorio.Faturamento.Reports;
using RENSATO.UI.Windows.Relatorio.Guias;
using RENSATO.UI.Windows.Relatorio.Guias.Report.V30201;
using RENSATO.UI.Windows.Relatorio.Operacional.AgendasDaSemana;
using RENSATO.UI.Windows.Solicitacao;
using RENSATO.UI.Windows.Usuarios;
using RENSATO.UI.Windows.Workflow.Controls;
using RENSATO.UI.Windows.Workflow.Hooks.Controls;
using System.Security.Principal;
using System.IO;
using RENSATO.UI.Windows.PrincipioAtivo.UserControls;
using RENSATO.Entities.Gemed.PEP.Entities;
using wcGmoPaciente;
using wcGmoPivotConsultas;
using System.Linq;
using RENSATO.UI.Windows.Relatorio.Estoque;

namespace wcGmoInteropWrapper
{
	/// <summary>
	/// The Guid and the first ComClass argument repeat ClassId, and the other two ComClass
	/// arguments repeat InterfaceId and EventsId in that order, so the attributes and the constants
	/// must change together. ClassInterfaceType.None means COM clients see only the explicit
	/// _InteropUserControl interface, and the events are exposed through the source interface named
	/// in ComSourceInterfaces.
	/// </summary>
	[Guid("1ed38bb9-9c57-473b-8d77-aa94dd9638ad")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("wcGmoInteropWrapper.__InteropUserControl")]
	[ComClass("1ed38bb9-9c57-473b-8d77-aa94dd9638ad", "aef56b1e-b5f3-4785-8cac-9e48ee717093", "27878644-ea02-4f3e-943d-033ffb2d42f6")]
	public class InteropUserControl : UserControl, _InteropUserControl
	{
		/// <summary>
		/// The event delegates take no EventArgs, so COM sinks receive calls with no arguments;
		/// only CallbackEventHandler carries data, a sender and a patient id.
		/// </summary>
		public delegate void ClickEventHandler();

		public delegate void CallbackEventHandler(object pSender, int pIdPaciente);

		public delegate void DblClickEventHandler();

		public delegate void CloseEventHandler();

		/// <summary>
		/// These three strings match the class-level attributes; a change here that is not made
		/// there too leaves the registered identifiers and the constants out of step.
		/// </summary>
		public const string ClassId = "1ed38bb9-9c57-473b-8d77-aa94dd9638ad";

		public const string InterfaceId = "aef56b1e-b5f3-4785-8cac-9e48ee717093";

		public const string EventsId = "27878644-ea02-4f3e-943d-033ffb2d42f6";

		/// <summary>
		/// Win32 message codes tested in WndProc; WM_PARENTNOTIFY is checked together with the two
		/// button-down codes carried in its WParam.
		/// </summary>
		private const int WM_DESTROY = 0x0002;

		private const int WM_SETFOCUS = 0x0007;

		private const int WM_PARENTNOTIFY = 0x0210;

		private const int WM_LBUTTONDOWN = 0x0201;

		private const int WM_RBUTTONDOWN = 0x0204;

		/// <summary>
		/// Static, so the satellite-assembly copy in the constructor runs once per AppDomain, on
		/// the first instance built, however many controls the host creates later.
		/// </summary>
		private static bool _copiouDllsResourceParaSubPasta;

		/// <summary>
		/// Shared context handed to every loader; InicializeVariables gives it a blank Sistema and
		/// the Sessao setter replaces it with a configured one.
		/// </summary>
		private Sistema cSis;

		/// <summary>
		/// Gate checked by TestarCriacaoSessao; only the Sessao setter sets it true, and only after
		/// a non-empty value configured cSis without throwing.
		/// </summary>
		private bool _SessaoSetada;

		/// <summary>
		/// Starts empty rather than null because the Sessao setter reads its Length to decide
		/// whether to copy the login into the new cSis.
		/// </summary>
		private string cLoginUsuario = "";

		private string cNomeUsuario = "";

		/// <summary>
		/// Patient id; lTestaParametros treats any value below 1 as not set, and
		/// AdicionarParametrosSistema adds it to cSis.Parametros only when it is above 0.
		/// </summary>
		private int _idPaciente;

		private string cNomePaciente;

		/// <summary>
		/// Clinic id; AdicionarParametrosSistema writes it under four different entries of
		/// cSis.Parametros, and several loaders also pass it directly.
		/// </summary>
		private int _IdChClinica;

		private int _IdChProfissional;

		private int _IdAutorizacao;

		private int _IdFatura;

		private int _idAgenda;
		private int _idTransferencia;

		private int _idAutorizacaoSolicitacao;

		/// <summary>
		/// Prescription ids for the Solicitar action, turned into a list there; if the host never
		/// set them, ToList throws on the null array and the error comes back wrapped by
		/// CarregarUserControl.
		/// </summary>
		private int[] _idPrescricoes;

		private int cIdNCompra;

		private int cIdPortador;

		private bool cRelVisualizar;

		private string cNomeProfissional;

		/// <summary>
		/// Defaults to true in InicializeVariables; passed to the image screens and printed in the
		/// CarregarUserControl error message.
		/// </summary>
		private bool _UtilizarThread;

		/// <summary>
		/// True only after a control has been docked into this one; read by the host through
		/// UserControlCarregado.
		/// </summary>
		private bool cUserControlCarregado;

		private string _categoria = "";
		private string _Insumos = "";

		/// <summary>
		/// Opaque object from the host, forwarded unchanged inside Parametros to frmPivot and
		/// usrConsulta.
		/// </summary>
		private object _GenericInfosetVB6;

		/// <summary>
		/// Filled only by SetPrincipio; AdicionarParametrosSistema adds it as IdPrincipio when it
		/// is above 0.
		/// </summary>
		private int cPrincipio;

		/// <summary>
		/// Filled only by SetPrescricao; when above 0 it wins over _idPrescricao for the
		/// IdPrescricao entry.
		/// </summary>
		private int cPrescricao;

		/// <summary>
		/// Filled by SetConvenio, which also sets _idConvenio; only this field feeds the IdConvenio
		/// entry of cSis.Parametros.
		/// </summary>
		private int cConvenio;

		private int _Lote;

		private string cCaminhoPDF;

		/// <summary>
		/// Output flag; only Carregar_DetalhesPacienteForm sets it true and nothing in this file
		/// sets it false, so a host that needs a fresh answer resets it through the property first.
		/// </summary>
		private bool _pacienteDetalheRetornoOK;

		private int _IdProtocolo;

		private int _idPrescricao;

		private string _IdLotes;

		private string _QuebraPagina;

		private int _idUnidadeEstoque;

		private string _tipoOcorrencia;

		private string _justificativa;

		private bool _possuiDosesPendentes;

		private int _idConvenio;

		private int[] _ids;

		private int _idOrcamento;

		private DateTime _data;

		/// <summary>
		/// The screen built by the last loader; the tail of CarregarUserControl docks it when not
		/// null, and several loaders keep a non-null value instead of building a new one.
		/// </summary>
		private Control cControl;

		/// <summary>
		/// Modal forms kept between calls so a second request for the same screen shows the same
		/// instance again.
		/// </summary>
		private Form cForm;

		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Runs when the assembly is registered for COM; the registration work itself is done by
		/// ComRegistration.
		/// </summary>
		[ComRegisterFunction]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static void Register(Type t)
		{
			ComRegistration.RegisterControl(t);
		}

		/// <summary>
		/// Counterpart of Register, run when the assembly is unregistered.
		/// </summary>
		[ComUnregisterFunction]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static void Unregister(Type t)
		{
			ComRegistration.UnregisterControl(t);
		}

		/// <summary>
		/// These events hide the inherited Click and DoubleClick members and are raised to COM
		/// sinks by the private handlers below.
		/// </summary>
		public event ClickEventHandler Click;

		/// <summary>
		/// Raised when usrConsulta reports a selection, carrying the sender and the patient id it
		/// passed.
		/// </summary>
		public event CallbackEventHandler CallbackClick;

		public event DblClickEventHandler DblClick;

		public event CloseEventHandler Close;

		/// <summary>
		/// Attached by reflection in CarregarUserControl when the loaded screen declares a
		/// ChamarInterop event. The passo value in the wrapped error tells how far it got: 1 means
		/// the failure happened before the cast finished, 3 means the registry write failed.
		/// Arguments that are not InteropEventArgs stop at step 2 and write nothing.
		/// </summary>
		private void InteropUserControl_ChamarInterop(object sender, EventArgs e)
		{
			int passo = 0;
			try
			{
				passo = 1;

				// The "as" cast yields null instead of throwing, which is what lets other
				// EventArgs types end quietly at step 2.
				InteropEventArgs interopEventArgs = e as InteropEventArgs;

				if (interopEventArgs == null)
				{
					passo = 2;
					return;
				}

				passo = 3;
				CriarRegistroInterop(interopEventArgs.Parametros);
			}
			catch (Exception exc)
			{
				throw new Exception($"Erro ao criar o arquivo de interop. Passo: {passo}", exc);
			}
		}

		/// <summary>
		/// Writes a pipe-separated pair, a screen name and a result word, to the temp interop file
		/// when the screen raises onCancelar.
		/// </summary>
		private void InteropRecursoGlosa_onCancelar(object sender, EventArgs e)
		{
			CriarArquivoInterop("IP.UI.Windows.RecursoGlosa.usrLoreRecursoGlosa|Cancelado");
		}

		/// <summary>
		/// Same file and format as the cancel handler, with the result word for a saved record.
		/// </summary>
		private void InteropRecursoGlosa_onGravar(object sender, EventArgs e)
		{
			CriarArquivoInterop("IP.UI.Windows.RecursoGlosa.usrLoreRecursoGlosa|Gravado");
		}

		/// <summary>
		/// Hands a screen's result to the host as a value under the current user's registry hive.
		/// The value name is "Interop" followed by the session code, so code 42 gives "Interop42",
		/// and each write for the same session replaces the previous value.
		/// </summary>
		private void CriarRegistroInterop(object conteudo)
		{
			// The key path under HKCU is Software, CYVATRA, then the client name, then Gescom. A
			// missing key shows a message box and writes nothing, so the host gets no signal.
			var cyvatraKey = Registry.CurrentUser.OpenSubKey("Software")?.OpenSubKey("CYVATRA");

			if (cyvatraKey == null)
			{
				MessageBox.Show("cyvatraKey é null");
				return;
			}

			// The subkey name is the client name from cSis, so two clients on one machine keep
			// separate values.
			var empresaKey = cyvatraKey.OpenSubKey(cSis.Cliente.Nome);

			if (empresaKey == null)
			{
				MessageBox.Show("empresaKey é null. Cliente = " + cSis.Cliente.Nome);
				return;
			}

			// Opened with ReadWriteSubTree because SetValue needs write access; a read-only open
			// would make SetValue throw UnauthorizedAccessException.
			var gescomKey = empresaKey.OpenSubKey("Gescom", RegistryKeyPermissionCheck.ReadWriteSubTree);

			if (gescomKey == null)
			{
				MessageBox.Show("gescomKey é null");
				return;
			}

			// The session code ties the value to this session, so two sessions of the host on one
			// machine do not overwrite each other.
			var key = $"Interop{cSis.Sistema.CodigoSessao}";

			// SetValue(object) picks the registry kind from the runtime type, so a string is
			// stored as a string value and an int as a DWORD.
			gescomKey.SetValue(key, conteudo);
		}

		/// <summary>
		/// Writes a result to a text file in the TEMP folder named "Interop" plus the session code
		/// plus ".txt", replacing any earlier file. With session code 42 a saved recurso writes the
		/// screen name, a pipe and the saved word into Interop42.txt.
		/// </summary>
		private void CriarArquivoInterop(object conteudo)
		{
			// Only the TEMP environment variable is read; when it is missing the method throws
			// rather than writing somewhere else.
			var path = Environment.GetEnvironmentVariable("TEMP");

			if (path == null)
			{
				throw new Exception("Atenção! O Gemed não conseguiu localizar o caminho da pasta TEMP, que deveria estar na variável de ambiente 'TEMP'");
			}

			// Encoding.Default is the system ANSI code page on the .NET Framework, so a reader
			// must decode with that same page to get accented characters back.
			File.WriteAllText(Path.Combine(path, $"Interop{cSis.Sistema.CodigoSessao}.txt"), conteudo.ToString(),
				System.Text.Encoding.Default);
		}

		/// <summary>
		/// Bridges the inherited Click, attached in the constructor, to the COM Click event; the
		/// null check skips raising when no sink is attached.
		/// </summary>
		private void InteropUserControl_Click(object sender, EventArgs e)
		{
			//
			// manipula evento OnClick do UserControl
			//
			if (this.Click != null)
			{
				this.Click();
			}
		}

		private void InteropUserControl_DblClick(object sender, EventArgs e)
		{
			//
			// Manipula evento duplo click do userControl
			//
			if (this.DblClick != null)
			{
				this.DblClick();
			}
		}

		/// <summary>
		/// Public so loaders can attach it to a child screen's close events (Fechar,
		/// UserControlClose), which turns a close inside the screen into the COM Close event.
		/// </summary>
		public void InteropUserControl_Close(object sender, EventArgs e)
		{
			// Evento de fechamento do formualario externo
			//
			if (this.Close != null)
			{
				this.Close();
			}
		}

		/// <summary>
		/// Attached to usrConsulta.CallbackClick and passes the sender and patient id through
		/// unchanged.
		/// </summary>
		public void InteropUserControl_CallbackClick(object pSender, int pIdPaciente)
		{
			if (this.CallbackClick != null)
			{
				this.CallbackClick(pSender, pIdPaciente);
			}
		}

		/// <summary>
		/// Redeclared so the COM interface carries them; both only forward to the base control.
		/// </summary>
		public bool Visible
		{
			get { return base.Visible; }
			set { base.Visible = value; }
		}

		public bool Enabled
		{
			get { return base.Enabled; }
			set { base.Enabled = value; }
		}

		// Returns/sets the foreground color for the control.
		public int ForegroundColor
		{
			// COM passes colors as OLE color integers, converted to and from the Color type by
			// ActiveXControlHelpers on every get and set.
			get { return ActiveXControlHelpers.GetOleColorFromColor(this.ForeColor); }
			set { this.ForeColor = ActiveXControlHelpers.GetColorFromOleColor(value); }
		}

		// Returns/sets the background color for the control.
		public int BackgroundColor
		{
			get { return ActiveXControlHelpers.GetOleColorFromColor(this.BackColor); }
			set { this.BackColor = ActiveXControlHelpers.GetColorFromOleColor(value); }
		}

		// Returns/sets the background image of the specific control.
		public override Image BackgroundImage
		{
			// Always reports no image; the setter shows a notice for any non-null value and then
			// clears the base image, so no background image ever sticks.
			get { return null; }
			set
			{
				if (value != null)
				{
					MessageBox.Show("Setting the background image of an Interop UserControl is not supported, please use a PictureBox instead.", "Information");
				}

				base.BackgroundImage = null;
			}
		}

		/// <summary>
		/// Hands focus loss to ActiveXControlHelpers.HandleFocus.
		/// </summary>
		private void InteropUserControl_LostFocus(object sender, EventArgs e)
		{
			ActiveXControlHelpers.HandleFocus(this);
		}

		/// <summary>
		/// Order matters: the satellite copy runs once, then the inherited events are wired, then
		/// the process-wide handlers are attached, and InicializeVariables runs last so cSis exists
		/// before the host sets any property.
		/// </summary>
		public InteropUserControl()
		{
			this.InitializeComponent();
			// The flag is set before the copy, so if the copy throws, later instances skip it and
			// only this constructor fails.
			if (!_copiouDllsResourceParaSubPasta)
			{
				_copiouDllsResourceParaSubPasta = true;

				// Uses the folder that holds this assembly, which can differ from the host process
				// folder that AppDomain.BaseDirectory and Application.ExecutablePath report.
				var configuration = new DevExpressSatelliteAssembliesFolderCreator(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));

				configuration.CopiarDllsResourcesParaPastaPtBR();
			}

			// base. is needed here because Click and DoubleClick on this class now name the COM
			// events; these lines hook the inherited WinForms events to the bridging handlers.
			base.DoubleClick += new EventHandler(InteropUserControl_DblClick);
			base.Click += new EventHandler(InteropUserControl_Click);
			base.LostFocus += new EventHandler(InteropUserControl_LostFocus);
			// Every child added directly to this control later gets ValidationHandler attached,
			// which is how the docked screen's focus changes reach Leave and Validating.
			base.ControlAdded += new ControlEventHandler(InteropUserControl_ControlAdded);

			// These handlers are added to process-wide events on every construction and removed
			// again when the control is disposed.
			AppDomain.CurrentDomain.UnhandledException += AppUnhandledExceptionHandler;
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomainOnAssemblyResolve;
			Application.ThreadException += AppThreadExceptionHandler;

			// Raises OnCreateControl directly from the constructor.
			this.OnCreateControl();

			InicializeVariables();
		}

		private Assembly CurrentDomainOnAssemblyResolve(object sender, ResolveEventArgs args)
		{
			var assemblyPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, new AssemblyName(args.Name).Name + ".dll");

			if (!File.Exists(assemblyPath))
			{
				// Returning null declines the request, so the load fails as it would without this
				// handler, unless another handler supplies it.
				return null;
			}

			// LoadFrom loads whatever file has that name, whatever its version.
			return Assembly.LoadFrom(assemblyPath);
		}

		/// <summary>
		/// Intercepts three window messages before normal processing; base.WndProc still runs for
		/// every message, including the three handled here.
		/// </summary>
		[SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]
		protected override void WndProc(ref Message m)
		{
			// A native focus message raises Enter directly.
			if (m.Msg == WM_SETFOCUS)
			{
				this.OnEnter(EventArgs.Empty);
			}
			else if (m.Msg == WM_PARENTNOTIFY &&
					 ((m.WParam.ToInt32() == WM_LBUTTONDOWN) || (m.WParam.ToInt32() == WM_RBUTTONDOWN)) &&
					 !ContainsFocus)
			{
				// A left or right click on a child while focus is outside this control also raises
				// Enter, so the host sees the control become active.
				this.OnEnter(EventArgs.Empty);
			}
			else if (m.Msg == WM_DESTROY && !IsDisposed && !Disposing)
			{
				// When the native window is destroyed, the control disposes itself unless disposal
				// is already under way, which also detaches the process-wide handlers.
				Dispose();
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// ActiveXControlHelpers attaches ValidationHandler to the new child control.
		/// </summary>
		private void InteropUserControl_ControlAdded(object sender, ControlEventArgs e)
		{
			ActiveXControlHelpers.WireUpHandlers(e.Control, this.ValidationHandler);
		}

		/// <summary>
		/// Runs when focus moves within or away from the docked screen and does nothing while focus
		/// is still inside this control. Once focus has left it raises Leave and, if
		/// CausesValidation is set, Validating. A cancelled Validating sends focus back to
		/// ActiveControl and skips Validated. With no ActiveControl the cancel is ignored and
		/// Validated still runs.
		/// </summary>
		internal void ValidationHandler(object sender, EventArgs e)
		{
			if (this.ContainsFocus)
			{
				return;
			}

			this.OnLeave(e);

			if (this.CausesValidation)
			{
				var ev = new System.ComponentModel.CancelEventArgs();
				this.OnValidating(ev);

				if (ev.Cancel && this.ActiveControl != null)
				{
					this.ActiveControl.Focus();
					return;
				}

				this.OnValidated(e);
			}
		}

		/// <summary>
		/// Most properties from here down are plain stores that the host sets before
		/// CarregarUserControl; the loaders read the backing fields directly.
		/// </summary>
		public int[] Ids
		{
			get { return _ids; }
			set { _ids = value; }
		}

		public int IdOrcamento
		{
			get { return _idOrcamento; }
			set { _idOrcamento = value; }
		}

		/// <summary>
		/// Shares _Lote with SetLote; the honorário report treats 0 as not informed.
		/// </summary>
		public int IdLote
		{
			get { return _Lote; }
			set { _Lote = value; }
		}

		public string QuebraPagina
		{
			get { return _QuebraPagina; }
			set { _QuebraPagina = value; }
		}

		public string IdLotes
		{
			get { return _IdLotes; }
			set { _IdLotes = value;}
		}

		/// <summary>
		/// Shares _categoria with SetCategoria and GetCategoria; starts as an empty string, not
		/// null.
		/// </summary>
		public string Categoria
		{
			get { return _categoria; }
			set { _categoria = value; }
		}

		public int IdPaciente
		{
			get { return _idPaciente; }
			set { _idPaciente = value; }
		}

		public int IdAgenda
		{
			get { return _idAgenda; }
			set { _idAgenda = value; }
		}

		/// <summary>
		/// Transfer id for the transfer report; 0 makes that loader show a message instead of
		/// printing.
		/// </summary>
		public int IdTransferencia
		{
			get {
				return _idTransferencia;
			}
			set
			{
				_idTransferencia = value;
			}
		}

		/// <summary>
		/// Output set by CarregarValidacaoDosesForm and read by the host after the call.
		/// </summary>
		public bool PossuiDosesPendentes
		{
			get { return _possuiDosesPendentes; }
			set { _possuiDosesPendentes = value; }
		}

		public int IdAutorizacaoSolicitacao
		{
			get { return _idAutorizacaoSolicitacao; }
			set { _idAutorizacaoSolicitacao = value; }
		}

		/// <summary>
		/// Consumed only by the Solicitar action, as a list.
		/// </summary>
		public int[] IdPrescricoes
		{
			get { return _idPrescricoes; }
			set { _idPrescricoes = value; }
		}

		public string NomePaciente
		{
			get { return cNomePaciente; }
			set { cNomePaciente = value; }
		}

		/// <summary>
		/// Output: true once the patient detail form returned OK and its choice was copied into
		/// IdPaciente and NomePaciente.
		/// </summary>
		public bool PacienteDetalheRetornoOK
		{
			get { return _pacienteDetalheRetornoOK; }
			set { _pacienteDetalheRetornoOK = value; }
		}

		public int IdAutorizacao
		{
			get { return _IdAutorizacao; }
			set { _IdAutorizacao = value; }
		}

		public int IdFatura
		{
			get { return _IdFatura; }
			set { _IdFatura = value; }
		}

		public int IdNCompra
		{
			get { return cIdNCompra; }
			set { cIdNCompra = value; }
		}

		/// <summary>
		/// Stock unit passed to the insumo label screen.
		/// </summary>
		public int IdUnidadeEstoque
		{
			get { return _idUnidadeEstoque; }
			set { _idUnidadeEstoque = value; }
		}

		public int IdPortador
		{
			get { return cIdPortador; }
			set { cIdPortador = value; }
		}

		/// <summary>
		/// Copied into the Visualizar flag of the outras despesas reports.
		/// </summary>
		public bool RelVisualizar
		{
			get { return cRelVisualizar; }
			set { cRelVisualizar = value; }
		}

		public int IdChClinica
		{
			get { return _IdChClinica; }
			set { _IdChClinica = value; }
		}

		public int IdChProfissional
		{
			get { return _IdChProfissional; }
			set { _IdChProfissional = value; }
		}

		public string NomeProfissional
		{
			get { return cNomeProfissional; }
			set { cNomeProfissional = value; }
		}

		public string CaminhoPDF
		{
			get { return cCaminhoPDF; }
			set { cCaminhoPDF = value; }
		}

		/// <summary>
		/// Copies the login into the current cSis straight away. The Sessao setter copies it again
		/// because it builds a new cSis, so the host may set LoginUsuario before or after Sessao.
		/// </summary>
		public string LoginUsuario
		{
			get { return cLoginUsuario; }
			set
			{
				cLoginUsuario = value;
				if (cSis != null)
				{
					cSis.Usuario.Login = cLoginUsuario;
				}
			}
		}

		/// <summary>
		/// Same pattern as LoginUsuario, applied to the full user name.
		/// </summary>
		public string NomeUsuario
		{
			get { return cNomeUsuario; }
			set
			{
				cNomeUsuario = value;
				if (cSis != null)
				{
					cSis.Usuario.NomeCompleto = cNomeUsuario;
				}
			}
		}

		/// <summary>
		/// Passed to the image screens; default true from InicializeVariables.
		/// </summary>
		public bool UtilizarThread
		{
			get { return _UtilizarThread; }
			set { _UtilizarThread = value; }
		}

		/// <summary>
		/// Opaque value forwarded to frmPivot and usrConsulta.
		/// </summary>
		public object GenericInfoSetVB6
		{
			get { return _GenericInfosetVB6; }
			set { _GenericInfosetVB6 = value; }
		}

		public int IdProtocolo
		{
			get { return _IdProtocolo; }
			set { _IdProtocolo = value; }
		}

		public int IdPrescricao
		{
			get { return _idPrescricao; }
			set { _idPrescricao = value; }
		}

		public string Justificativa
		{
			get { return _justificativa; }
			set { _justificativa = value; }
		}

		public string TipoOcorrencia
		{
			get { return _tipoOcorrencia; }
			set { _tipoOcorrencia = value; }
		}

		/// <summary>
		/// Also set by SetConvenio; read by the taxa exception form and the Autorizar action.
		/// </summary>
		public int IdConvenio
		{
			get { return _idConvenio; }
			set
			{
				_idConvenio = value;
			}
		}

		/// <summary>
		/// Date for the weekly agenda print; DateTime.MinValue when the host never set it.
		/// </summary>
		public DateTime Data
		{
			get { return _data; }
			set { _data = value; }
		}

		/// <summary>
		/// Getter returns an empty string until a session has been set, then whatever
		/// cSis.SessaoInfoGerar builds from the configured Sistema.
		/// </summary>
		public string Sessao
		{
			get
			{
				if (_SessaoSetada == false) { return ""; }

				return cSis.SessaoInfoGerar();
			}
			set
			{
				int passo = 0;

				try
				{
					// An empty string is ignored: no new cSis is built and _SessaoSetada keeps its
					// earlier value.
					if (value != "")
					{
						passo = 10;

						// Builds a new Sistema from the session string and the host executable
						// path, replacing the blank or earlier instance.
						cSis = new SisConfig().ConfiguraSistema(value, Application.ExecutablePath);

						passo = 20;
						// Reapplies the user values set before the session, since the new cSis
						// does not carry them.
						if (cLoginUsuario.Length > 0)
						{
							cSis.Usuario.Login = cLoginUsuario;
						}

						passo = 30;
						if (cNomeUsuario.Length > 0)
						{
							cSis.Usuario.NomeCompleto = cNomeUsuario;
						}

						passo = 40;
						// Set last, so any earlier failure leaves the flag unchanged and
						// CarregarUserControl still refuses to run on a first attempt.
						_SessaoSetada = true;
					}
				}
				catch (Exception exc)
				{
					// The cause is folded into the message text through its ToString and not kept
					// as InnerException. Passo 10 points at ConfiguraSistema, and 20 or 30 at
					// copying the user values.
					throw new Exception($"Erro ao setar a Sessao. Passo: {passo}, Erro: {exc}");
				}
			}
		}

		/// <summary>
		/// Reads the docked screen's size; with no screen loaded cControl is null and these throw
		/// NullReferenceException.
		/// </summary>
		public int ControlWidth()
		{
			return cControl.Size.Width;
		}

		public int ControlHeight()
		{
			return cControl.Size.Height;
		}

		/// <summary>
		/// Read-only for COM; CarregarUserControl is the only place that changes it.
		/// </summary>
		public bool UserControlCarregado
		{
			get { return cUserControlCarregado; }
		}

		/// <summary>
		/// When true, CarregarUserControl shows the built screen in a maximized modal form instead
		/// of docking it, then clears cControl.
		/// </summary>
		public bool MostrarEmForm { get; set; }

		/// <summary>
		/// Resets the shared state to defaults; runs at the end of the constructor so setters like
		/// LoginUsuario find a non-null cSis.
		/// </summary>
		private void InicializeVariables()
		{
			cSis = new Sistema();
			cUserControlCarregado = false;
			_SessaoSetada = false;
			_UtilizarThread = true;
			_GenericInfosetVB6 = null;
		}

		/// <summary>
		/// Each flag turns on one required-value check, and the checks run in a fixed order:
		/// patient, clinic, professional, name. The first failing check shows a warning and returns
		/// false, so a missing clinic is not reported when the patient id is also missing. Ids
		/// below 1 count as missing: IdPaciente 0 or -5 both fail.
		/// </summary>
		private bool lTestaParametros(bool pIdPaciente, bool pIdChClinica, bool pIdChProfissional, bool pNomeProfissional)
		{
			//
			// este método testa os parametros necessários para a instanciação dos UserControls
			//

			if (pIdPaciente)
			{
				if (_idPaciente < 1)
				{
					MessageBox.Show("Você deve setar a propriedade 'IdPaciente' para instanciar.", "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return (false);
				}
			}

			if (pIdChClinica)
			{
				if (_IdChClinica < 1)
				{
					MessageBox.Show("Você deve setar a propriedade 'IdChClinica' para instanciar.", "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return (false);
				}
			}

			if (pIdChProfissional)
			{
				if (_IdChProfissional < 1)
				{
					MessageBox.Show("Você deve setar a propriedade 'IdChProfissional' para instanciar.", "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return (false);
				}
			}

			if (pNomeProfissional)
			{
				// cNomeProfissional starts null, so this Length read throws if the name check is
				// requested before the host set NomeProfissional.
				if (cNomeProfissional.Length == 0)
				{
					MessageBox.Show("Você deve setar a propriedade 'NomeProfissional' para instanciar.", "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return (false);
				}
			}

			return (true);
		}

		/// <summary>
		/// Handles exceptions no code caught on any thread. The message appends
		/// lPreparaMensagemErro's chain of sources and messages, and the cursor is reset because
		/// loaders switch it to WaitCursor.
		/// </summary>
		private void AppUnhandledExceptionHandler(object sender, UnhandledExceptionEventArgs e)
		{
			IPMessageBox.Show(Application.ProductName,
			 "ATENÇÃO: Ocorreu um erro na aplicação. Não repita essa operação.\nContate a Equipe de Suporte e informe a seguinte mensagem:\n" + lPreparaMensagemErro((Exception) e.ExceptionObject),
				default(IPMessageBoxIcon), (Exception) e.ExceptionObject);

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Handles exceptions raised on the Windows Forms message loop thread; it shows the
		/// exception and resets the cursor like the handler above.
		/// </summary>
		private void AppThreadExceptionHandler(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			IPMessageBox.Show("ATENÇÃO: Ocorreu um erro na aplicação. Não repita essa operação.\nContate a Equipe de Suporte e informe a seguinte mensagem:",
				default(IPMessageBoxIcon), e.Exception);

			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Builds one line per exception, recursing through InnerException with a dashed separator.
		/// An outer error "A" wrapping "B" gives "\nProcesso: &lt;source&gt;    Mensagem: A", then
		/// the separator, then the same line for B.
		/// </summary>
		private string lPreparaMensagemErro(Exception lErro)
		{
			string mensagem = "\nProcesso: " + lErro.Source + "    Mensagem: " + lErro.Message;

			if (lErro.InnerException != null)
			{
				mensagem += ("\n---------------------------------------------------" + lPreparaMensagemErro(lErro.InnerException));
			}

			return mensagem;
		}

		/// <summary>
		/// COM-visible accessors that mirror the properties; the Set methods write the same backing
		/// fields, some of which have no property of their own.
		/// </summary>
		[ComVisible(true)]
		public string GetCategoria()
		{
			return _categoria;
		}

		/// <summary>
		/// _Insumos has no property; this is the only way to set the text passed to the insumo
		/// label screen.
		/// </summary>
		[ComVisible(true)]
		public void SetInsumos(string pValue)
		{
			_Insumos = pValue;
		}

		[ComVisible(true)]
		public void SetPrincipio(int pValue)
		{
			cPrincipio = pValue;
		}

		[ComVisible(true)]
		public void SetPrescricao(int pValue)
		{
			cPrescricao = pValue;
		}

		/// <summary>
		/// Writes both convenio fields, because AdicionarParametrosSistema reads cConvenio while
		/// the taxa form and the Autorizar action read _idConvenio.
		/// </summary>
		[ComVisible(true)]
		public void SetConvenio(int pValue)
		{
			cConvenio = pValue;
			IdConvenio = pValue;

		}

		[ComVisible(true)]
		public void SetLote(int pValue)
		{
			_Lote = pValue;
		}

		[ComVisible(true)]
		public void SetCategoria(string pValue)
		{
			_categoria = pValue;
		}

		[ComVisible(true)]
		public void SetProtocolo(int pValue)
		{
			_IdProtocolo = pValue;
		}

		[ComVisible(true)]
		public void SetPortador(int pValue)
		{
			cIdPortador = pValue;
		}

		[ComVisible(true)]
		public void SetLotes(string pValue)
		{
			_IdLotes = pValue;
		}

		[ComVisible(true)]
		public void SetQuebraPagina(string pValue)
		{
			_QuebraPagina = pValue;
		}

		/// <summary>
		/// Entry point for the host. It refuses to run without a session, pushes the current ids
		/// into cSis.Parametros, and dispatches on the exact screen name. A loader either sets
		/// cControl to a screen to show, or shows a dialog, prints, or runs an action. The tail
		/// then wires result events and shows or docks any non-null cControl. Every exception comes
		/// back wrapped with the screen name and the last passo marker.
		/// </summary>
		public void CarregarUserControl(string pUserControlName)
		{
			if (!TestarCriacaoSessao())
			{
				return;
			}

			string passo = "0";

			try
			{
				// Runs before every dispatch, so loaders that read cSis.Parametros see the ids
				// current at this call.
				AdicionarParametrosSistema();

				// The finally block restores the default cursor, including on the early returns
				// inside the switch.
				this.Cursor = Cursors.WaitCursor;

				// Names are matched exactly and case-sensitively; some screens answer to two
				// names, and an unknown name reaches the default branch.
				switch (pUserControlName)
				{
					// The boolean arguments follow lTestaParametros's order, so (true, false,
					// false, false) requires only IdPaciente.
					case "usrQuestionarioResposta":
						if (!lTestaParametros(true, false, false, false))
						{
							return;
						}

						Carregar_usrQuestionarioResposta();

						break;
					case "usrQuestionarioEquipes":
						if (!lTestaParametros(true, true, false, false))
						{
							return;
						}

						Carregar_usrQuestionarioEquipes();

						break;
					// Runs an action with no screen: it records an agenda occurrence from the
					// patient, agenda, occurrence type and justification values and leaves
					// cControl untouched.
					case "IP.UI.EvolucaoOcorrenciaAgenda":

						new OcorrenciaAgendaEvolucaoInterop(cSis, IdPaciente, IdAgenda, _tipoOcorrencia, _justificativa).RegistrarOcorrencia();
						break;
					case "usrConsultaAgenda":
						if (!lTestaParametros(false, true, false, false))
						{
							return;
						}

						passo = "lCarrega_usrConsultaAgenda";
						Carrega_usrConsultaAgenda();
						break;
					case "usrGmoRelatorios":
						Carregar_usrGmoRelatorios();
						break;
					case "usrRelatoriosEmprestimos":
						Carregar_usrRelatoriosEmprestimos();
						break;
					case "usrCadastroImagens":
						if (!lTestaParametros(false, true, false, false))
						{
							return;
						}

						passo = "11";
						Carrega_usrCadastroImagens();
						break;
					case "usrVisualizarImagens":
						if (!lTestaParametros(true, false, false, false))
						{
							return;
						}

						Carrega_usrVisualizarImagens();
						break;
					case "usrFluxo":
						if (!lTestaParametros(false, true, false, false))
						{
							return;
						}

						Carregar_usrFluxo();
						break;
					case "usrQuestionarioDinamico":
						if (!lTestaParametros(true, true, true, false))
						{
							return;
						}

						Carregar_usrQuestionarioDinamico();
						break;
					case "usrVisualizarExameImagem":
						if (!lTestaParametros(true, false, false, false))
						{
							return;
						}

						Carrega_usrVisualizarExameImagem();
						break;
					case "usrPacienteHistorico":
						if (!lTestaParametros(true, false, false, false))
						{
							return;
						}

						Carregar_usrPacienteHistorico();
						break;
					// Same screen as usrPacienteHistorico, but first points the PathBin entry of
					// the Sistema section at the host executable folder, updating the entry when
					// present and adding it otherwise.
					case "usrPacienteHistorico_CymeRia":
						passo = "usrPacienteHistorico_CymeRia 10";
						if (!lTestaParametros(true, false, false, false))
						{
							return;
						}

						passo = "usrPacienteHistorico_CymeRia 20";
						if (cSis.Parametros.pContainsItem("Sistema", "PathBin"))
						{
							cSis.Parametros.pGetItem("Sistema", "PathBin").Valor = Path.GetDirectoryName(Application.ExecutablePath);
						}
						else
						{
							cSis.Parametros.pAddItem("Sistema", "PathBin", Path.GetDirectoryName(Application.ExecutablePath));
						}

						// The marker embeds the resolved path, so a failure in the loader reports
						// which folder was used.
						passo = "usrPacienteHistorico_CymeRia 30 - PathBin: " + cSis.Parametros.pGetItem("Sistema", "PathBin").Valor.ToString();
						Carregar_usrPacienteHistorico();
						break;
					case "frmPivot":
						Carregar_frmPivot();
						break;
					case "usrImprimeProntuario":
						passo = "59";
						if (!lTestaParametros(true, false, false, false))
						{
							return;
						}

						Carregar_usrImprimeProntuario();
						break;
					// This name and the Modal one below share one loader; the flag chooses a
					// docked Prontuario or a modal ProntuarioForm.
					case "IP.UI.Windows.PEP.Principal.Prontuario":
						Carrega_PepPrincipalProntuario(false);
						break;
					case "IP.UI.Windows.PEP.Principal.ProntuarioModal":
						Carrega_PepPrincipalProntuario(true);
						break;
					case "IP.UI.Windows.Programas.TagConsultaForm":
						Carrega_ConsultaTags();
						break;
					case "IP.UI.Windows.Fluxo.ContaFluxo.ContaFluxoConsultaForm":
						Carrega_ConsultaContaFluxo();
						break;
					case "IP.UI.Windows.ContasReceber.Principal":
						Carrega_ContasReceberModal();
						break;
					case "IP.UI.Windows.PlanoConta.ConsultaPlanoContas":
						Carrega_extPlanoContasConsultaPlanoContas();
						break;
					// This name and usrConciliaEnfermagem further down reach the same loader.
					case "IP.UI.Windows.Rastreabilidade.Conciliacao":
						Carregar_RastreabilidadeConciliaEnfermagem();
						break;
					case "IP.UI.Windows.Convenio.CategoriaDoConvenio.CategoriaConvenioConsultaControl":
						Carregar_CategoriaConvenio();
						break;
					case "IP.UI.Windows.Estoque.CAdicional.CustoAdicionalConsultaControl":
						Carregar_CustoAdicional();
						break;
					case "IP.UI.Windows.CentroCusto.Controls.ConsultaCentroCustoControl":
						Carregar_CentroCusto();
						break;
					case "IP.UI.Windows.Estoque.EtiquetaInsumo.usrImpressaoEtiquetaInsumo":
						Carrega_frmImpressaoEtiquetaInsumo();
						break;
					case "IP.UI.Windows.Rastreabilidade.UserControls.ConsultaRastreabilidade":
						Carregar_ConsultaRastreabilidade();
						break;
					case "IP.UI.Windows.Estoque.usrConsultaMovClassificacao":
						Carregar_ConsultaMovClassificacao();
						break;
					case "IP.UI.Windows.Estoque.BloqueiaLote.usrBloqueioLotes":
						Carregar_ConsultaLotesBloqueados();
						break;
					case "IP.UI.Windows.Rastreabilidade.UsrControls.usrConciliaPrescricao":
						Carregar_ConciliaPrescricao();
						break;
					case "IP.UI.Windows.Rastreabilidade.UserControls.ConsultaMedicamentoSobrasControl":
						Carregar_ManutencaoSobras();
						break;
					case "IP.UI.Windows.PrincipioAtivo.FOrientacaoPrincipioAtivo":
						Carregar_OrientacaoPrincipio();
						break;
					case "IP.UI.Windows.Estoque.TabelaDaldaren.Importacao":
						Carregar_ImportacaoTabelaDaldaren();
						break;
					case "IP.UI.Windows.Rastreabilidade.UserControls.usrConciliaEnfermagem":
						Carregar_RastreabilidadeConciliaEnfermagem();
						break;
					case "IP.UI.Windows.Rastreabilidade.UserControls.usrConciliaEnfermagemForm":
						Carregar_RastreabilidadeConciliaEnfermagemForm();
						break;
					case "IP.UI.Windows.NFe.FPesquisa":
						Carregar_PesquisaNFe();
						break;
					case "IP.UI.Windows.NFe.usrConfigurarNFe":
						Carregar_usrConfigurarNFe();
						break;
					case "IdentificacaoPacienteVB6":
						Carregar_clsIdentificacaoPacienteVB6();
						break;
					// Both names open the same PDF viewer.
					case "fVisualizaPDF":
						Carregar_formVisualizaPDF();
						break;
					case "IP.UI.Windows.PDFViewer.fVisualizaPDF":
						Carregar_formVisualizaPDF();
						break;
					case "ImprimirPDF":
						Carregar_clsImprimePDF();
						break;
					case "IP.UI.Windows.Portador.UserControls.usrUnificacaoEncaminhador":
						Carregar_usrUnificacaoEncaminhador();
						break;
					case "IP.UI.Windows.Convenio.GrupoInsumo.usrConsultaGrupoInsumo":
						Carregar_GrupoInsumo();
						break;
					case "IP.UI.Windows.Farmacia.Etiqueta.EtiquetaWizardControl":
						Carregar_ImpressaoEtiquetaFarmacia();
						break;
					case "IP.UI.Windows.Relatorio.Guias.GuiaSPSADT":
						ChamaImpressaoGuiaSPSADT();
						break;
					case "IP.UI.Windows.Relatorio.Guias.GuiaPlanAssisteEncaminhamento":
						ChamaImpressaoGuiaEncaminhamentoPlanAssiste();
						break;
					case "IP.UI.Windows.Relatorio.Guias.GuiaConsulta":
						ChamaImpressaoGuiaConsulta();
						break;
					case "IP.UI.Windows.Relatorio.Guias.GuiaOutrasDespesas":
						ChamaImpressaoGuiaOutrasDespesas();
						break;
					case "IP.UI.Windows.Relatorio.Faturamento.Reports.CapaLoteReport":
						ChamaImpressaoCapaLote();
						break;
					case "IP.UI.Windows.Relatorio.Guias.GuiaOutrasDespesasFatura":
						ChamaImpressaoGuiaOutrasDespesasFatura();
						break;
					case "IP.UI.Windows.Relatorio.Guias.GuiaOutrasDespesasV2":
						ChamaImpressaoGuiaOutrasDespesasV2();
						break;
					case "IP.UI.Windows.Estoque.NotaCompra.DeletarNotaCompra":
						ChamarDeletarNotaCompra();
						break;
					case "IP.UI.Windows.RecursoGlosa.ConsultaConvenioLoteControl":
						ChamarConsultaConvenioLoteRecursoGlosa();
						break;
					case "WcGmoPaciente.FrmPacienteDetalhe":
						Carregar_DetalhesPacienteForm();
						break;
					case "IP.UI.Windows.NotaFiscal.UserControl.ConsultaNotaFiscalControl":
						Carregar_ConsultaNotaFiscalControl();
						break;
					case "IP.UI.Windows.ProgramacaoCompra.ConsultaControl":
						CarregarProgramacaoCompra();
						break;
					case "IP.UI.Windows.Core.Controls.DocArquivoImagemControl":
						Carregar_PortadorDocumentoArquivo();
						break;
					case "IP.UI.Windows.AgendaContato.AgendaContatoControl":
						Carregar_AgendaContatoControl();
						break;
					case "wcGmcContasPagar.ConsultaContaControl":
						Carregar_ContasPagar();
						break;
					case "IP.UI.Windows.Workflow.Hooks.Controls.AcaoPendenteConsultaControl":
						Carregar_AcaoPendenteConsultaControl();
						break;
					case "IP.UI.Windows.Core.CapturaImagem.Control.CapturaImagemControl":
						Carregar_CapturaImagemControl();
						break;
					case "IP.UI.Windows.Relatorio.Assistencial.Protocolos.RelProtocolo":
						CarregarVisualizarProtocolos();
						break;
					case "AbrirEvolucaoPrescricaoDotNet":
						AbrirEvolucaoPrescricaoDotNet();
						break;
					// Same report loader; the Excel name passes true to export instead of print.
					case "IP.UI.Windows.Relatorio.Faturamento.Reports.LoteHonorarioIndividualReport":
						ChamaRelatorioLoteHonorario();
						break;
					case "IP.UI.Windows.Relatorio.Faturamento.Reports.LoteHonorarioIndividualReportExcel":
						ChamaRelatorioLoteHonorario(true);
						break;
					case "IP.UI.Windows.Assistencial.Atendimento.SolicitacaoPrescricao.SolicitacaoPrescricaoForm":
						CarregarSolicitacaoAtendimento();
						break;
					case "IP.UI.Windows.PEP.Prescricao.UserControls.PrescricaoGeralControl":
						CarregarNovaPrescricao();
						break;
					case "IP.UI.Windows.PEP.Prescricao.Forms.SelecaoTelaPrescricaoForm":
						CarregarSelecaoTelaPrescricao();
						break;
					case "IP.UI.Windows.Assistencial.Atendimento.Controls.AtendimentoSolicitado.ControleAtendimentoControl":
						CarregarControleSolicitacaoAtendimento();
						break;
					case "IP.UI.Windows.Faturamento.Controls.ControleProtocolos":
						Carregar_FaturamentoProtocolo();
						break;
					case "IP.UI.Windows.Relatorio.Dinamico.Controls.ListaRelatoriosDinamicosControl":
						Carregar_RelatorioDinamicos();
						break;
					case "IP.UI.Windows.Medicamento.UserControls.MedicamentoAltoCustoConsultaControl":
						Carregar_CadastroMedicamentoAltoCusto();
						break;
					case "wcGmoEnfermagem.frmQuestionarioConsulta":
						Carregar_QuestionarioConsulta();
						break;
					case "IP.UI.Windows.TabelasPrecos.Consulta.ConsultaTabelaPrecoControl":
						Carrega_ConsultaTabelaPrecoControl();
						break;
					case "IP.UI.Windows.Portal.AtividadesPortalControl":
						Carrega_ConsultaAtividades();
						break;
					case "IP.UI.Windows.Importador.TabelasPrecos.Controls.ImportadorOutrasTabelasPrecosControl":
						Carrega_ImportadorOutrasTabelasPrecosControl();
						break;
					case "IP.UI.Windows.Relatorio.Estoque.TransferenciaEntreEstoque.TransferenciaEntreEstoquesReport":
						Carregar_RelatorioTransferenciaEntreEstoques();
						break;
					case "IP.UI.Windows.Estoque.Inventario.ConsultaEstoqueInventarioControl":
						CarregarConsultaInventario();
						break;
					case "IP.UI.Windows.NotaFiscal.UserControl.CNAEConsultaControl":
						Carregar_CadastroCNAE();
						break;
					case "IP.UI.Windows.Autorizacao.SolicitacaoForm":
						CarregarSolicitacaoForm();
						break;
					case "IP.UI.Windows.Autorizacao.AutorizacaoNegadaForm":
						CarregarAutorizacaoNegadaForm();
						break;
					case "IP.UI.Windows.Enfermagem.ValidacaoDosesForm":
						CarregarValidacaoDosesForm();
						break;
					// Built inline, so the tail docks the rules manager directly.
					case "IP.UI.Windows.Convenio.RegrasAutorizacao.ConvenioRegrasAutorizacaoControl":
						cControl = new ConvenioRegrasGerenciadorControl(cSis);
						break;
					// The four AutorizacaoSolicitacao actions run immediately and build no screen;
					// they differ in which ids they need, with Autorizar also taking IdConvenio
					// and IdPaciente.
					case "IP.UI.Windows.AutorizacaoSolicitacao.AbrirDetalhe":
						new AbrirGuiaSolicitacaoInterop(cSis, IdAutorizacaoSolicitacao).AbrirDetalhe();
						break;
					case "IP.UI.Windows.AutorizacaoSolicitacao.Solicitar":
						new GerarGuiaSolicitacaoInterop(cSis, IdPrescricoes.ToList()).Solicitar();
						break;
					case "IP.UI.Windows.AutorizacaoSolicitacao.Autorizar":
						new AutorizarGuiaSolicitacaoInterop(cSis, IdAutorizacaoSolicitacao, IdConvenio, IdPaciente).Autorizar();
						break;
					case "IP.UI.Windows.AutorizacaoSolicitacao.Negar":
						new NegarGuiaSolicitacaoInterop(cSis, IdAutorizacaoSolicitacao).Negar();
						break;
					case "IP.UI.Windows.Estoque.Patrimonio.ConsultaNotasCompraInsumoImobilizadoControl":
						Carregar_ConsultsNotaCompraInsumoImobilizado();
						break;
					case "IP.UI.Windows.Faturamento.Controls.GrupoInsumosPersonalizados.GrupoInsumosPersonalizadosConsultaControl":
						Carregar_ConsultaGruposInsumoPersonalizados();
						break;
					case "IP.UI.Windows.Faturamento.Controls.TaxaExcecao.TaxaExcecaoControl":
						Carregar_ConsultaExcecaoPorTaxa();
						break;
					case "IP.UI.Windows.Estoque.Patrimonio.InsumoAtivoImobilizadoConsultaControl":
						Carregar_CRUDInsumosAtivosImobilizados();
						break;
					case "IP.UI.Windows.Relatorio.Estoque.ReciboEmprestimo.ReciboEmprestimoReport":
						CarregarRelatorioReciboEmprestimo();
						break;
					case "IP.UI.Windows.Faturamento.Controls.AutorizacaoFaturamentoCIDControl":
						Carregar_CadastroCIDFaturamento();
						break;
					case "IP.UI.Windows.NotaFiscal.UserControl.ImportadorXMLNfeCompraControl":
						Carregar_ImportadorXMLNFeCompra();
						break;
					case "IP.UI.Windows.CentroCusto.Controls.GrupoCusto.ConsultaGrupoCustoControl":
						AbrirGrupoDeCusto();
						break;
					case "IP.UI.Windows.Estoque.MaterialConsumo.MaterialConsumoConsultaControl":
						AbrirMaterialConsumo();
						break;
					case "IP.UI.Windows.Relatorio.Faturamento.Reports.OrcamentoRalrotroReport":
						CarregarImpressaoOrcamento();
						break;
					case "IP.UI.Windows.PEP.SAME.ProntuarioLocalConsultaControl":
						CarregarCRUDLocaisArmazenamento();
						break;
					case "IP.UI.Windows.PEP.SAME.ProntuarioVolumeGerenciadorControl":
						CarregarProntuarioVolumeGerenciadorControl();
						break;
					case "IP.UI.Windows.PEP.SAME.ProntuarioControleControl":
						CarregarProntuarioControleControl();
						break;
					case "IP.UI.Windows.Usuarios.UsuarioConsultaControl":
						cControl = new UsuarioConsultaControl(cSis);
						break;
					case "IP.UI.Windows.Usuarios.UsuarioConfiguracoesForm":
						AbrirUsuarioConfiguracoes();
						break;
					case "IP.UI.Windows.Workflow.Controls.ControleTarefasControl":
						CarregarControleTarefas();
						break;
					case "IP.UI.Windows.Agenda.Forms.AgendaInfusaoForm":
						CarregarAgendaInfusao();
						break;
					case "IP.UI.Windows.Agenda.UserControls.CentralMedicoControl":
						CarregarCentralMedico();
						break;
					case "IP.UI.Windows.Autorizacao.UserControls.AutorizacaoSolicitacaoListaRadioterapiaControl":
						CarregarSolicitacaoAutorizacaoRadioterapia();
						break;
					case "IP.UI.Windows.Integracao.MonitorEventoIntegracaoForm":
						CarregarMonitorEventoIntegracao();
						break;
					case "IP.UI.Windows.Enfermagem.ConfirmacaoQuimioterapia.ConfirmacaoQuimioterapiaControl":
						CarregarCentralDeAtendimento();
						break;
					case "IP.UI.Windows.Lote.TrocarLote.TrocarLoteForm":
						CarregarTrocarLoteForm();
						break;
					case "IP.UI.Windows.Faturamento.Controls.ManutencaoFolhaGastos.ManutencaoFolhaGastosRadioterapiaControl":
						CarregarManutencaoFolhaGastosRadioterapia();
						break;
					case "IP.UI.Windows.Faturamento.Controls.ManutencaoFolhaGastos.ManutencaoFolhaGastosFarmaControl":
						CarregarManutencaoFolhaGastosFarma();
						break;
					case "IP.UI.Windows.Relatorio.Operacional.AgendasDaSemana.AgendasDaSemanaControl":
						AbrirImpressaoAgendasDaSemana();
						break;
					case "IP.UI.Windows.Estoque.MateriaisEnfermagem.MaterialEnfermagemConsultaControl":
						AbrirConsultaDeTiposMateriaisDeEnfermagem();
						break;
					case "IP.UI.Windows.Agenda.UserControls.AgendaSituacaoClassificacaoConsultaControl":
						AbrirConsultaDeClassificacoesDeAgenda();
						break;
					case "IP.UI.Windows.LGPD.ManutencaoCampos.LGPDManutencaoCamposForm":
						AbrirLGPDManutencaoCampos();
						break;
					case "IP.UI.Windows.Atendimento.Forms.KitsAssistenciais.KitAssistencialConsultaForm":
						AbrirConsultaDeKitsAssistenciais();
						break;
					case "IP.UI.Windows.Atendimento.Forms.KitsAssistenciais.KitAssistencialConsultaModelosForm":
						AbrirConsultaDeModelosDeKitsAssistenciais();
						break;
					case "IP.UI.Windows.Estoque.TransferenciaEstoques.TransferenciaEstoquesForm":
						AbrirNovaTransferenciaEstoque();
						break;
					case "IP.UI.Windows.Estoque.BaixaMedicamentos.ConsultaBaixaMedicamentosForm":
						AbrirNovaBaixaMedicamentos();
						break;
					case "IP.UI.Windows.Faturamento.Controls.ManutencaoFolhaGastos.ManutencaoFolhaGastosQuimioterapiaControl":
						CarregarManutencaoFolhaGastosQuimioterapia();
						break;
					case "IP.UI.Windows.Qualidade.Certificados.UserControls.CertificadoQualidadeConsultaControl":
						CarregarCadastroCertificados();
						break;
					case "IP.UI.Windows.Qualidade.Certificados.UserControls.ControleCertificadosControl":
						CarregaControleCertificados();
						break;
					case "IP.UI.Windows.Qualidade.POPs.Forms.ProcedimentoOperacionalPadraoControleForm":
						CarregarControleProcedimentoOperacionalPadrao();
						break;
					case "IP.UI.Windows.Estoque.InsumoSaldo.ConsultaInsumoSaldoControl":
						CarregarConsultaInsumoSaldo();
						break;
					case "IP.UI.Windows.Profissional.UserControls.RegistroQualificacaoEspecialistaConsultaControl":
						CarregarCadastroRegistroQualificaco();
						break;
					case "IP.UI.Windows.Recepcao.Forms.RecepcaoProcedimentosForm":
						CarregarRecepcaoProcedimentos();
						break;
					// Accepted names with no loader: they do nothing here and fall through to the
					// tail with cControl as it was.
					case "IP.UI.Windows.Relatorio.MedicamentoControlado":
					case "IP.UI.Windows.RecursoGlosa.usrLoteRecursoGlosa":
						break;
					default:
						// Unknown names throw here and are wrapped by the catch; passo is still
						// "0" when no case changed it.
						throw new Exception("O seguinte user control não foi encontrado: " + pUserControlName);
				}

				passo = "101";
				// Dialogs, reports and actions usually leave cControl null, which ends the call
				// with UserControlCarregado false.
				if (cControl == null)
				{
					cUserControlCarregado = false;
					return;
				}

				// A screen that hands a result to the host raises ChamarInterop (into the registry) or onGravar/onCancelar (into the temp file).
				foreach (var evento in new[] { "ChamarInterop|InteropUserControl_ChamarInterop", "onGravar|InteropRecursoGlosa_onGravar", "onCancelar|InteropRecursoGlosa_onCancelar" }.Select(e => e.Split('|')).Where(e => cControl.GetType().GetEvent(e[0]) != null))
				{
					// Each pair is split at the pipe into an event name and a handler name, and
					// only events the screen's type declares are wired. For
					// "onGravar|InteropRecursoGlosa_onGravar" the event onGravar is bound to that
					// private method through CriarEventHandler.
					CriarEventHandler(evento[1], evento[0]);
				}

				if (MostrarEmForm)
				{
					// The cast yields null for a cControl that is a Control but not a UserControl,
					// so what GenericForm receives depends on the screen's base type.
					using (var form = new GenericForm("Gemed", cControl as UserControl) { WindowState = FormWindowState.Maximized })
					{
						form.ShowDialog();
					}
					// Cleared after the modal closes so the next call starts with no screen and
					// nothing is docked.
					cControl = null;
					cUserControlCarregado = false;
					return;
				}

				// Set before Controls.Add, so the flag is already true if adding or docking
				// throws.
				cUserControlCarregado = true;

				passo = "102";
				base.Controls.Add(cControl);

				passo = "103";
				// Fill docking makes the screen follow this control's size as the host resizes it.
				cControl.Dock = DockStyle.Fill;
			}
			catch (Exception exc)
			{
				// The message carries the screen name, passo, the thread flag and the full
				// exception text; the original exception is kept as InnerException.
				throw new Exception($"Erro ao carregar o {pUserControlName}. Passo: {passo}, Threaded: {_UtilizarThread}, Error Message: {exc.Message} {Environment.NewLine + Environment.NewLine} {exc}", exc);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Modal form disposed after closing; cControl is not changed.
		/// </summary>
		private void CarregarRecepcaoProcedimentos()
		{
			using (var form = new RecepcaoProcedimentosForm(cSis))
			{
				form.ShowDialog();
			}
		}

		private void CarregarCadastroRegistroQualificaco()
		{
			// Built for the professional id set by the host.
			cControl = new RegistroQualificacaoEspecialistaConsultaControl(cSis, _IdChProfissional);
		}

		private void CarregarConsultaInsumoSaldo()
		{
			cControl = new ConsultaInsumoSaldoControl(cSis);
		}

		private void CarregaControleCertificados()
		{
			cControl = new ControleCertificadosControl(cSis);
		}

		private void CarregarCadastroCertificados()
		{
			cControl = new CertificadoQualidadeConsultaControl(cSis);
		}

		/// <summary>
		/// cControl is cleared before the modal so the tail of CarregarUserControl has nothing to
		/// dock once it closes.
		/// </summary>
		private void CarregarControleProcedimentoOperacionalPadrao()
		{
			cControl = null;

			using (var Form = new ProcedimentoOperacionalPadraoControleForm(cSis))
			{
				Form.ShowDialog();
			}
		}

		private void CarregarManutencaoFolhaGastosQuimioterapia()
		{
			cControl = new ManutencaoFolhaGastosQuimioterapiaControl(cSis);
		}

		private void CarregarManutencaoFolhaGastosFarma()
		{
			cControl = new ManutencaoFolhaGastosFarmaControl(cSis);
		}

		private void CarregarManutencaoFolhaGastosRadioterapia()
		{
			cControl = new ManutencaoFolhaGastosRadioterapiaControl(cSis);
		}

		/// <summary>
		/// Same clear-then-modal pattern, passing the authorization id to the form.
		/// </summary>
		private void CarregarTrocarLoteForm()
		{
			cControl = null;

			using (var form = new TrocarLoteForm(cSis, this.IdAutorizacao))
			{
				form.ShowDialog();
			}
		}

		private void CarregarCentralDeAtendimento()
		{
			cControl = new RENSATO.UI.Windows.Enfermagem.ConfirmacaoQuimioterapia.ConfirmacaoQuimioterapiaControl(cSis);
		}

		/// <summary>
		/// ShowDialog(this) makes this control the owner; cControl is cleared after the form
		/// closes.
		/// </summary>
		private void CarregarMonitorEventoIntegracao()
		{
			using (var form = new MonitorEventoIntegracaoForm(cSis) { WindowState = FormWindowState.Maximized })
			{
				form.ShowDialog(this);
			}
			cControl = null;
		}

		private void CarregarSolicitacaoAutorizacaoRadioterapia()
		{
			cControl = new AutorizacaoSolicitacaoListaRadioterapiaControl(cSis);
		}

		private void CarregarCentralMedico()
		{
			cControl = new CentralMedicoControl(cSis);
		}

		private void CarregarAgendaInfusao()
		{
			using (var form = new AgendaInfusaoForm(cSis) { WindowState = FormWindowState.Maximized })
			{
				form.ShowDialog(this);
			}
			cControl = null;
		}

		private void AbrirUsuarioConfiguracoes()
		{
			using (var form = new UsuarioConfiguracoesForm(cSis))
			{
				form.ShowDialog(this);
			}
		}

		private void CarregarProntuarioControleControl()
		{
			cControl = new ProntuarioControleControl(cSis);
		}

		private void CarregarProntuarioVolumeGerenciadorControl()
		{
			cControl = new ProntuarioVolumeGerenciadorControl(cSis);
		}

		/// <summary>
		/// Prints straight away; an id of 0 shows a message instead, and cControl is not changed in
		/// either case.
		/// </summary>
		private void Carregar_RelatorioTransferenciaEntreEstoques()
		{
			if (_idTransferencia == 0)
			{
				IPMessageBox.Show("Não foi Informado o IdTransferencia para poder imprimir o relatório de Transferencia Entre Estoques.");
			} else
			{
				new TransferenciaEntreEstoquesReport(cSis).Imprimir(_idTransferencia);
			}
		}

		/// <summary>
		/// Needs a professional id; 0 shows a message and opens nothing.
		/// </summary>
		private void CarregarSelecaoTelaPrescricao()
		{
			if (_IdChProfissional == 0)
			{
				IPMessageBox.Show("Não foi Informado o profissional para abrir a tela de seleção de forma de prescrição.");
				return;
			}
			new SelecaoTelaPrescricaoForm(cSis, _IdChProfissional).ShowDialog();
		}

		/// <summary>
		/// Sets the PossuiDosesPendentes output. A missing prescription id counts as pending
		/// (true). Otherwise the flag is true only when the dialog returns Cancel; an OK result,
		/// for example, gives false.
		/// </summary>
		private void CarregarValidacaoDosesForm()
		{
			if (_idPrescricao == 0)
			{
				IPMessageBox.Show("Não foi informada a prescrição para abrir a tela de validação de doses.");
				_possuiDosesPendentes = true;
				return;
			}
			_possuiDosesPendentes = new ValidacaoDosesForm(cSis, _idPrescricao).ShowDialog() == DialogResult.Cancel;
		}

		/// <summary>
		/// The form receives an Autorizacao carrying only its Id.
		/// </summary>
		private void CarregarAutorizacaoNegadaForm()
		{
			if (_IdAutorizacao == 0)
			{
				IPMessageBox.Show("Não foi Informado o IdAutorizacao para abrir a tela de autorização negada.");
				return;
			}
			new AutorizacaoNegadaForm(cSis, new Autorizacao { Id = _IdAutorizacao }).ShowDialog();
		}

		/// <summary>
		/// The form receives a Prescricao carrying only its Id.
		/// </summary>
		private void CarregarSolicitacaoForm()
		{
			if (_idPrescricao == 0)
			{
				IPMessageBox.Show("Não foi Informado o IdPrescricao para realizar a solicitação.");
				return;
			}
			new SolicitacaoForm(cSis, new Prescricao { Id = _idPrescricao }).ShowDialog();
		}

		private void CarregarConsultaInventario()
		{
			cControl = new ConsultaEstoqueInventarioControl(cSis);
		}

		/// <summary>
		/// Uses its own Parametros with QuestionarioDesigner set to true, not cSis.Parametros.
		/// </summary>
		private void Carregar_QuestionarioConsulta()
		{
			var parametros = new Parametros();

			parametros.pAddItemDados("QuestionarioDesigner", true);

			new frmQuestionarioConsulta(this.cSis, parametros).ShowDialog();
		}

		private void CarregarControleTarefas()
		{
			cControl = new ControleTarefasControl(cSis);
		}

		/// <summary>
		/// Copies the host's current values into cSis.Parametros. Clinic, user and professional are
		/// added on every call, even when 0. Convenio, principle, PDF path and patient are added
		/// only when set. The prescription entry takes cPrescricao first: cPrescricao 7 and
		/// _idPrescricao 9 give 7; cPrescricao 0 and _idPrescricao 9 give 9.
		/// </summary>
		private void AdicionarParametrosSistema()
		{
			cSis.Parametros.pAddItemDados("IdChClinica", _IdChClinica);
			cSis.Parametros.pAddItemDados("IdClinica", _IdChClinica);
			cSis.Parametros.pAddItem("Clinica", "IdClinica", _IdChClinica);
			cSis.Parametros.pAddItem("Clinica", "IdChClinica", _IdChClinica);
			cSis.Parametros.pAddItem("Clinica", "Fantasia", cSis.Empresa.Fantasia);
			cSis.Parametros.pAddItemDados("IdUsuario", cSis.Usuario.IdUsuario);
			cSis.Parametros.pAddItemDados("IdProfissional", _IdChProfissional);

			if (cConvenio > 0)
			{
				cSis.Parametros.pAddItemDados("IdConvenio", cConvenio);
			}

			if (cPrincipio > 0)
			{
				cSis.Parametros.pAddItemDados("IdPrincipio", cPrincipio);
			}

			if (cPrescricao > 0)
			{
				cSis.Parametros.pAddItemDados("IdPrescricao", cPrescricao);
			}
			else if (_idPrescricao > 0)
			{
				cSis.Parametros.pAddItemDados("IdPrescricao", _idPrescricao);
			}

			if (!string.IsNullOrWhiteSpace(cCaminhoPDF))
			{
				cSis.Parametros.pAddItemDados("CaminhoPDF", cCaminhoPDF);
			}

			if (_idPaciente > 0)
			{
				cSis.Parametros.pAddItemDados("IdPaciente", _idPaciente);
			}
		}

		/// <summary>
		/// Prescription wins over patient: with both ids set, the form opens for the prescription.
		/// With neither set, only a message is shown.
		/// </summary>
		private void CarregarSolicitacaoAtendimento()
		{
			if (_idPrescricao > 0)
			{
				new SolicitacaoPrescricaoForm(cSis, new Prescricao(_idPrescricao)).ShowDialog();
				return;
			}

			if (_idPaciente > 0)
			{
				new SolicitacaoPrescricaoForm(cSis, new Paciente(_idPaciente)).ShowDialog();
				return;
			}

			IPMessageBox.Show("Gemed", $"Não foi Informado o IdPrescricao ou IdPaciente para solicitar.");
		}

		private void Carrega_ConsultaTabelaPrecoControl()
		{
			cControl = new ConsultaTabelaPrecoControl(cSis);
		}

		private void Carrega_ConsultaAtividades()
		{
			cControl = new AtividadesPortalControl(cSis);
		}

		private void Carrega_ImportadorOutrasTabelasPrecosControl()
		{
			cControl = new ImportadorOutrasTabelasPrecosControl(cSis);
		}

		/// <summary>
		/// Opens the prescription screen in its own modal form without touching cControl. An
		/// _idPrescricao of 0 is passed as null, which the control receives instead of an existing
		/// id; any other value is passed as that id.
		/// </summary>
		private void CarregarNovaPrescricao()
		{
			if (_idPaciente == 0)
			{
				IPMessageBox.Show("Gemed", $"O paciente não foi informado.");
				return;
			}

			var control = new PrescricaoGeralControl { Dock = DockStyle.Fill };

			if (_idPrescricao == 0)
			{
				control.Inicializar(cSis, _idPaciente, null, true);
			}
			else
			{
				control.Inicializar(cSis, _idPaciente, _idPrescricao, true);
			}

			var form = new GenericForm("Prescrição", control) { MinimizeBox = false, ShowInTaskbar = false};

			// The control's cancel event closes the hosting form, ending ShowDialog.
			control.CancelarEvent += delegate { form.Close(); };

			form.ShowDialog();
		}

		private void CarregarControleSolicitacaoAtendimento()
		{
			cControl = new ControleAtendimentoControl(cSis);
		}


		private void CarregarVisualizarProtocolos()
		{
			try
			{
				// Shows the protocol set through IdProtocolo or SetProtocolo.
				new RENSATO.UI.Windows.Relatorio.Assistencial.Protocolos.RelProtocolo(cSis).Visualizar(this._IdProtocolo);
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao carregar a visualização de protocolo. ", e);
			}
		}

		private void Carregar_CapturaImagemControl()
		{
			try
			{
				// Runs the capture screen in a modal form with a minimum size of 760 by 420, so
				// the docking path is not used.
				var webCamControl = new WebCamControl(cSis);

				new GenericForm("Captura de Imagem", webCamControl)
				{
					MinimizeBox = false,
					ShowInTaskbar = false,
					MinimumSize = new Size { Width = 760, Height = 420 }
				}.ShowDialog();
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao carregar a Captura de Imagem, interop, entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_AcaoPendenteConsultaControl()
		{
			cControl = new AcaoPendenteConsultaControl(cSis) ?? throw new Exception("Não foi possível carregar a Consulta de programação de compra.  Entre em contato com a equipe de suporte.");
		}

		private void CarregarProgramacaoCompra()
		{
			cControl = new ConsultaControl(cSis) ?? throw new Exception("Não foi possível carregar a Consulta de programação de compra.  Entre em contato com a equipe de suporte.");
		}

		private void Carregar_ConsultaNotaFiscalControl()
		{
			var control = new NotaFiscalPrincipalControl(cSis);
			cControl = control;
		}

		/// <summary>
		/// Overwrites an existing IdClinica entry or adds one, so the control reads this call's
		/// clinic even if an earlier call stored another.
		/// </summary>
		private void ChamarConsultaConvenioLoteRecursoGlosa()
		{
			try
			{
				if (cSis.Parametros.pContainsItemDados("IdClinica"))
				{
					cSis.Parametros.pGetItemDados("IdClinica").Valor = _IdChClinica;
				}
				else
				{
					cSis.Parametros.pAddItemDados("IdClinica", _IdChClinica);
				}

				cControl = new ConsultaConvenioLoteControl(cSis);
			}
			catch (Exception exception)
			{
				throw new Exception($"Não foi possível carregar a Consulta de Convenios e Lotes do Recurso de Glosa. Entre em contato com a equipe de suporte. interop.", exception);
			}
		}

		private void ChamarDeletarNotaCompra()
		{
			try
			{
				// An id of 0 shows a message and deletes nothing.
				if (cIdNCompra == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado o IdNCompra para deletar a nota de compra.");
					return;
				}

				new DeletarNotaCompra(cSis).Deletar(cIdNCompra);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao deletar nota de compra. ", exception);
			}
		}

		private void ChamaImpressaoGuiaOutrasDespesasFatura()
		{
			try
			{
				// Prints by invoice; RelVisualizar decides the report's Visualizar flag.
				if (_IdFatura == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado o IdFatura para imprimir a guia de outras despesas.");
					return;
				}

				var report = new GuiaOutrasDespesas(cSis)
				{
					Visualizar = cRelVisualizar
				};

				report.ImprimirFatura(_IdFatura);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão da guia Guia de Outras Despesas daFatura. ", exception);
			}
		}


		private void ChamaImpressaoCapaLote()
		{
			try
			{
				var report = new CapaLoteReport(cSis);

				// No check here: IdLotes and QuebraPagina are passed as set, null if the host
				// never set them.
				report.Imprimir(IdLotes, QuebraPagina);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão da capa de lote.", exception);
			}
		}

		private void ChamaImpressaoGuiaOutrasDespesas()
		{
			try
			{
				if (_IdAutorizacao == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado o IdAutorizacao para imprimir a guia de outras despesas.");
					return;
				}

				var report = new GuiaOutrasDespesas(cSis)
				{
					Visualizar = cRelVisualizar
				};

				report.Imprimir(_IdAutorizacao);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão da guia de outras despesas. interop ", exception);
			}
		}

		private void ChamaImpressaoGuiaOutrasDespesasV2()
		{
			try
			{
				// The invoice id wins: with IdFatura 5 and IdAutorizacao 8 it prints by invoice 5;
				// with IdFatura 0 and IdAutorizacao 8, by authorization 8; with both 0, only a
				// message is shown.
				if (_IdFatura == 0 && _IdAutorizacao == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado a Fatura ou Autorização para imprimir a guia de outras despesas.");
					return;
				}

				var report = new GuiaOutrasDespesasV2(cSis)
				{
					Visualizar = cRelVisualizar
				};

				if (_IdFatura > 0)
				{
					report.ImprimirFatura(_IdFatura);
				}
				else
				{
					report.Imprimir(_IdAutorizacao);
				}
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão da guia de Guia de Outras Despesas. interop", exception);
			}
		}

		private void ChamaImpressaoGuiaSPSADT()
		{
			try
			{
				// The guide printers below share one rule: an IdAutorizacao of 0 shows a message
				// and prints nothing.
				if (_IdAutorizacao == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado o IdAutorizacao para imprimir a guia SP/SADT.");
					return;
				}

				new GeradorRelatorioGuias(cSis).GerarSPSADT(_IdAutorizacao);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão da guia sp/sadt. interop. ", exception);
			}
		}

		private void ChamaImpressaoGuiaConsulta()
		{
			try
			{
				if (_IdAutorizacao == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado o IdAutorizacao para imprimir a guia SP/SADT.");
					return;
				}

				new GeradorRelatorioGuias(cSis).GerarConsulta(_IdAutorizacao);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão da guia consulta. interop.", exception);
			}
		}

		private void ChamaImpressaoGuiaEncaminhamentoPlanAssiste()
		{
			try
			{
				if (_IdAutorizacao == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado o IdAutorizacao para imprimir a guia de Encaminhamento.");
					return;
				}

				new GeradorRelatorioGuias(cSis).GuiaPlanAssisteEncaminhamento(_IdAutorizacao);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão da guia de encaminhamento. interop, ", exception);
			}
		}

		private void Carregar_usrUnificacaoEncaminhador()
		{
			try
			{
				cControl = new RENSATO.UI.Windows.Portador.UserControls.usrUnificacaoEncaminhador(cSis);
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a Unificacao de Encaminhadores. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_GrupoInsumo()
		{
			try
			{
				cControl = new usrConsultaGrupoInsumo(cSis);
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a consulta de grupos de insumo. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_usrConfigurarNFe()
		{
			try
			{
				cControl = new usrConfigurarNFe(cSis, new Parametros());
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a Manutenção de NF-e. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_PesquisaNFe()
		{
			try
			{
				cControl = new FPesquisa(cSis, new Parametros());
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a Manutenção de NF-e. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_OrientacaoPrincipio()
		{
			try
			{
				cControl = new OrientacaoPrincipioAtivoControl(cSis);
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar as orientações do principio ativo. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_ConciliaPrescricao()
		{
			try
			{
				cControl = new usrConciliaPrescricao(cSis);
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar o Plano Contas. Entre em contato com a equipe de suporte.", e);
			}
		}

		/// <summary>
		/// Opens the patient detail form seeded with the current id and name when present. Only an
		/// OK result changes state: the chosen patient is read back from the Paciente section of
		/// cSis.Parametros, not from the Parametros passed in, and copied into NomePaciente and
		/// IdPaciente, then the output flag is set.
		/// </summary>
		private void Carregar_DetalhesPacienteForm()
		{
			try
			{
				var parametros = new Parametros();

				if (IdPaciente > 0)
				{
					parametros.pAddItemDados("IdPaciente", IdPaciente);
				}

				if (!string.IsNullOrWhiteSpace(NomePaciente))
				{
					parametros.pAddItemDados("NomePaciente", NomePaciente);
				}

				using (var frm = new FrmPacienteDetalhe(cSis, parametros))
				{
					if (frm.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					NomePaciente = cSis.Parametros.pGetItem("Paciente", "Nome").Valor.ToString();
					IdPaciente = Convert.ToInt32(cSis.Parametros.pGetItem("Paciente", "IdPaciente").Valor);
					_pacienteDetalheRetornoOK = true;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_DetalhesPacienteForm. interpo", e);
			}
		}

		private void Carregar_ContasPagar()
		{
			try
			{
				cControl = new ConsultaContaControl(cSis, new Parametros());
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar o Contas a Pagar. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_ManutencaoSobras()
		{
			try
			{
				cControl = new
					RENSATO.UI.Windows.Rastreabilidade.UserControls.ConsultaMedicamentoSobrasControl(cSis, new Parametros());
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a Manutenção de Sobras para Rastreabilidade. Entre em contato com a equipe de suporte. interop.", e);
			}
		}

		private void Carregar_ConsultaLotesBloqueados()
		{
			try
			{
				cControl = new usrBloqueioLotes(cSis);
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar o Plano Contas. Entre em contato com a equipe de suporte. interop.", e);
			}
		}

		private void Carregar_ConsultaMovClassificacao()
		{
			try
			{
				var Form = new usrConsultaMovClassificacao( cSis, new Parametros());

				// Closing inside this screen raises this control's COM Close event.
				Form.Fechar += InteropUserControl_Close;

				Form.VisualizaBotao = false;

				cControl = Form;
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a Consulta de Classificação de Movimentação. Entre em contato com a equipe de suporte. interop. ", e);
			}
		}

		private void Carregar_usrRelatoriosEmprestimos()
		{
			try
			{
				// An existing cControl is reused only when it is already this report screen. Any
				// other control is replaced.
				cControl = cControl is usrRelatoriosEmprestimos ? cControl : new usrRelatoriosEmprestimos(cSis, new Parametros());
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_usrRelatoriosEmprestimos. interop.", e);
			}
		}

		private void Carregar_usrGmoRelatorios()
		{
			try
			{
				// Builds the report screen only when cControl is null; a non-null cControl is kept
				// as it is.
				cControl = (cControl != null) ? cControl : new usrGmoRelatorios(cSis, new Parametros());
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_usrGmoRelatorios. interop. ", e);
			}
		}

		private void Carregar_usrQuestionarioEquipes()
		{
			try
			{
				if (cControl == null)
				{
					// Built only when cControl is null, with the patient and professional ids.
					var questionario = new usrQuestionarioEquipes();
					questionario.Inicializa(cSis, this._idPaciente, this._IdChProfissional);
					cControl = questionario;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_usrQuestionarioEquipes. interop.", e);
			}
		}

		private void Carregar_clsIdentificacaoPacienteVB6()
		{
			try
			{
				// Prints the identification for the current patient; no screen is built.
				new ImpressaoIdentificacao().Imprimir(cSis, _idPaciente);
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_clsIdentificacaoPacienteVB6. interop. ", e);
			}
		}

		private void Carregar_formVisualizaPDF()
		{
			var passo = 0;
			try
			{
				passo = 1;

				// Shown modeless with Show, so the call returns while the viewer stays open. Its
				// only input here is cSis, which carries CaminhoPDF when the host set it.
				var form = new fVisualizaPDF(cSis);

				form.Show();
			}
			catch (Exception e)
			{
				throw new Exception($"Ocorreu erro em Carregar_formVisualizaPDF. interop. Passo: {passo}", e);
			}
		}

		private void Carregar_clsImprimePDF()
		{
			var passo = 0;
			try
			{
				passo = 1;

				// Static print using cSis alone, so CaminhoPDF reaches it only through
				// cSis.Parametros.
				ImprimePDF.Imprimir(cSis);
			}
			catch (Exception e)
			{
				throw new Exception($"Ocorreu erro em Carregar_clsImprimePDF. interop. Passo: {passo}" , e);
			}
		}

		private void Carregar_usrQuestionarioResposta()
		{
			try
			{
				if (cControl == null)
				{
					// Only null fails: the default empty category passes this check, so
					// SetCategoria(null) is what triggers the error.
					if (_categoria == null)
					{
						throw new Exception("Erro Categoria vazia, em Carregar_usrQuestionarioResposta, interop");
					}

					var Questionario = new usrQuestionarioResposta();
					Questionario.Inicializa(cSis, _idPaciente, _categoria);
					cControl = Questionario;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_usrQuestionarioResposta. interop.", e);
			}
		}

		private void Carregar_usrImprimeProntuario()
		{
			try
			{
				if (cControl == null)
				{
					var Questionario = new usrImprimeProntuario();
					Questionario.Inicializa(cSis, _idPaciente);
					cControl = Questionario;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_usrImprimeProntuario. interop. ", e);
			}
		}

		private void Carregar_frmPivot()
		{
			try
			{
				var parametros = new Parametros();

				parametros.pAddItemDados("IdClinica", _IdChClinica);
				parametros.pAddItemDados("GenericInfoSetVB6", _GenericInfosetVB6);

				var frm = new frmPivot(cSis, parametros);

				frm.ShowDialog();
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_frmPivot. interop.", e);
			}
		}

		private void Carregar_usrPacienteHistorico()
		{
			try
			{
				if (cControl == null)
				{
					// The history screen is built for viewing only, with the oncology tab and
					// close button hidden.
					var Questionario = new usrPacienteHistorico(){SomenteVisualizacao = true, TabOncologiaVisible = false,MostraBotaoFechar = false};
					Questionario.Inicializa(cSis, _idPaciente);
					cControl = Questionario;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_usrPacienteHistorico. interop.", e);
			}
		}

		private void Carregar_usrQuestionarioDinamico()
		{
			try
			{
				// Unlike the recurso de glosa loader, this adds IdClinica only when missing and
				// keeps any value already there.
				if (!cSis.Parametros.pContainsItemDados("IdClinica"))
				{
					cSis.Parametros.pAddItemDados("IdClinica", _IdChClinica);
				}

				if (cControl == null)
				{
					var questionario = new usrQuestionarioResposta();
					questionario.Inicializa(cSis, _idPaciente, _categoria, _IdChProfissional);
					cControl = questionario;
				}
			}
			catch (Exception e)
			{
				throw new Exception($"Ocorreu um erro em Carregar_usrQuestionarioDinamico. interop. ", e);
			}
		}

		private void Carregar_usrFluxo()
		{
			try
			{
				if (cControl == null)
				{
					var fluxo = new usrFluxo();
					fluxo.Inicializa(cSis, new Parametros());
					cControl = fluxo;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carregar_usrFluxo. interop. ", e);
			}
		}

		private void Carrega_usrVisualizarExameImagem()
		{
			try
			{
				// An existing usrVisualizarExameImagem is initialized again with the current
				// patient. Any other control is replaced by a new viewer.
				var Visualizar = cControl is usrVisualizarExameImagem ? (usrVisualizarExameImagem)cControl : new usrVisualizarExameImagem();
				// Re-initializing an existing viewer loads the current patient into it, with the
				// thread flag passed on.
				Visualizar.Inicializa(cSis, _idPaciente, _UtilizarThread);
				cControl = Visualizar;
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carrega_usrVisualizarExameImagem. interop. ", e);
			}
		}

		private void Carrega_usrVisualizarImagens()
		{
			try
			{
				var parametros = new Parametros();

				// The Parametros are built on every call, but they reach a screen only when
				// cControl is null.
				parametros.pAddItemDados("IdPaciente", _idPaciente);
				parametros.pAddItemDados("UtilizarThread", _UtilizarThread);

				if (cControl == null)
				{
					var visualizar = new usrVisualizarImagens();
					visualizar.Inicializa(cSis, parametros);
					cControl = visualizar;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Erro em Carrega_usrVisualizarImagens. interop. ", e);
			}
		}

		private void Carrega_usrCadastroImagens()
		{
			try
			{
				var parametros = new Parametros();

				parametros.pAddItemDados("UtilizarThread", _UtilizarThread);

				if (cControl == null)
				{
					var cadastro = new usrCadastroImagens();
					// The screen's close event is forwarded to the COM Close event.
					cadastro.UserControlClose += InteropUserControl_Close;
					cadastro.Inicializa(cSis, parametros);
					cControl = cadastro;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Ocorreu erro em Carrega_usrCadastroImagens. interop. ", e);
			}
		}

		private void Carrega_usrConsultaAgenda()
		{
			try
			{
				var parametros = new Parametros();

				parametros.pAddItemDados("IdClinica", _IdChClinica);
				parametros.pAddItemDados("GenericInfoSetVB6", _GenericInfosetVB6);

				if (cControl == null)
				{
					var consulta = new usrConsulta();
					// Selections in the agenda lookup reach the host through the CallbackClick COM
					// event.
					consulta.CallbackClick += InteropUserControl_CallbackClick;
					consulta.InicializaUsrConsulta(cSis, parametros);
					cControl = consulta;
				}
			}
			catch (Exception e)
			{
				throw new Exception("Erro em Carrega_usrConsultaAgenda. interop. ", e);
			}
		}

		private void Carrega_PepPrincipalProntuario(bool abrirForm)
		{
			var passo = 0;
			try
			{
				// The modal path disposes the form and clears cControl, leaving nothing to dock.
				if (abrirForm)
				{
					using (var form = new ProntuarioForm(cSis))
					{
						form.ShowDialog();
					}
					cControl = null;
					return;
				}

				Control control;

				// The record screen is built when no Prontuario is loaded. Otherwise the existing
				// Prontuario is reloaded for the current IdPaciente, so the docked instance
				// is refreshed in place instead of being rebuilt.
				if (!(cControl is RENSATO.UI.Windows.PEP.Principal.Prontuario))
				{
					passo = 1;
					var prontuario = new RENSATO.UI.Windows.PEP.Principal.Prontuario(cSis);

					passo = 2;
					// The professional id is given to the new record screen; a failure here
					// reports passo 2.
					prontuario.Inicializa(cSis, this._IdChProfissional);

					passo = 4;
					control = prontuario;
				}
				else
				{
					passo = 5;
					control = this.cControl;

					passo = 6;
					((RENSATO.UI.Windows.PEP.Principal.Prontuario) control).RecarregarTelaVb6(this._idPaciente);
				}

				passo = 10;
				cControl = control;
			}
			catch (Exception e)
			{
				throw new Exception($"Erro ao carregar o PEP, interop. Passo: {passo}", e);
			}
		}

		private void Carrega_ConsultaTags()
		{
			// Manual start position with this control as owner; cControl is cleared after the
			// dialog closes.
			using (var f = new TagConsultaForm(cSis)
			{
				StartPosition = FormStartPosition.Manual
			})
			{
				f.ShowDialog(this);
			}

			cControl = null;
		}

		private void Carrega_ConsultaContaFluxo()
		{
			cControl = new ContaFluxoConsultaControl(cSis) ?? throw new Exception("Não foi possível carregar o controle de consulta de conta fluxo. Entre em contato com a equipe de suporte. interop.");
		}

		private void Carrega_ContasReceberModal()
		{
			try
			{
				// cForm is kept after its first ShowDialog and shown again on later calls. Every
				// loader that sets cForm shares this one field, so the kept form is reused only
				// when it is of the requested type.
				if (!(cForm is RENSATO.UI.Windows.ContasReceber.Principal))
				{
					// The form is maximized only when first built; a kept form is shown again as
					// it was left.
					cForm = new RENSATO.UI.Windows.ContasReceber.Principal(cSis, new Parametros());
					cForm.WindowState = FormWindowState.Maximized;
					cForm.ShowDialog();
				}
				else
				{
					cForm.ShowDialog();
				}
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao carregar o Contas a Receber, interop.", e);
			}
		}

		/// <summary>
		/// Binds a private instance method of this class, looked up by name, to an event of
		/// cControl. Renaming the method makes GetMethod return null and CreateDelegate throw. Its
		/// parameters must fit the event's delegate type, as (object, EventArgs) fits EventHandler,
		/// or CreateDelegate throws.
		/// </summary>
		private void CriarEventHandler(string metodoLocal, string evento)
		{
			MethodInfo method = this.GetType().GetMethod(metodoLocal, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

			EventInfo events = cControl.GetType().GetEvent(evento);

			Delegate handler = Delegate.CreateDelegate(events.EventHandlerType, this, method);

			events.AddEventHandler(cControl, handler);
		}

		/// <summary>
		/// Same binding as the overload above, for an explicit control instead of cControl.
		/// </summary>
		private void CriarEventHandler(string metodoLocal, string evento, Control control)
		{
			MethodInfo method = this.GetType().GetMethod(metodoLocal, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);

			EventInfo events = control.GetType().GetEvent(evento);

			Delegate handler = Delegate.CreateDelegate(events.EventHandlerType, this, method);

			events.AddEventHandler(control, handler);
		}

		private void Carrega_extPlanoContasConsultaPlanoContas()
		{
			cControl = new ConsultaPlanoContas(cSis) ?? throw new Exception("Não foi possível carregar o Plano Contas. Entre em contato com a equipe de suporte.");
		}

		private void Carrega_frmImpressaoEtiquetaInsumo()
		{
			int passo = 1;
			try
			{
				// Built for the host's stock unit; the passo marker shows whether construction,
				// loading the _Insumos text or the dialog failed.
				var usr = new usrImpressaoEtiquetaInsumo(cSis, IdUnidadeEstoque);

				passo = 2;
				usr.CarregaInsumos(_Insumos);

				passo = 3;
				new GenericForm("Impressão de Etiquetas de insumo", usr) { ShowInTaskbar = false, MinimumSize = new Size(7495, 4995) }.ShowDialog();
			}
			catch (Exception e)
			{
				throw new Exception($"Não foi possível carregar a impressão de etiquetas de insumo. Entre em contato com a equipe de suporte. Passo: {passo}. ", e);
			}
		}

		private void Carregar_ConsultaRastreabilidade()
		{
			try
			{
				var control = new ConsultaRastreabilidade();

				// Initialized with an empty Parametros rather than cSis.Parametros.
				control.Inicializar(cSis, new Parametros());

				cControl = control;
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a Consulta de Rastreabilidade. Entre em contato com a equipe de suporte." +
										"Detalhes: " + e.Message, e);
			}
		}

		private void Carregar_ImportacaoTabelaDaldaren()
		{
			try
			{
				var control = new Importacao();

				// Initialized with the clinic id from the host.
				control.Inicializar(cSis, this._IdChClinica);

				this.cControl = control;
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao carregar a importação da tabela Daldaren POA. Detalhes: " + e.Message + ".", e);
			}
		}

		private bool TestarCriacaoSessao()
		{
			// Guard for CarregarUserControl: without a session it warns and returns false, so no
			// parameters are pushed and no screen is built.
			if (_SessaoSetada == false)
			{
				MessageBox.Show("Você deve setar a propriedade 'Sessao' antes de chamar o método 'CarregarUserControl'."
					, "Mensagem de Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return false;
			}

			return true;
		}

		private void Carregar_RastreabilidadeConciliaEnfermagem()
		{
			var usr = new usrConciliaEnfermagem(cSis);

			this.cControl = usr;
		}

		private void Carregar_RastreabilidadeConciliaEnfermagemForm()
		{
			// Maximized modal disposed by the using block; cControl is not changed.
			var form = new frmConciliacao(cSis);

			form.WindowState = FormWindowState.Maximized;
			form.Dock = DockStyle.Fill;

			using (form)
			{
				form.ShowDialog();
			}
		}

		private void Carregar_CategoriaConvenio()
		{
			cControl = new CategoriaConvenioConsultaControl(cSis) ?? throw new Exception("Não foi possível carregar a tela de Categoria do Convênio. Entre em contato com a equipe de suporte.");
		}

		private void Carregar_CustoAdicional()
		{
			cControl = new CustoAdicionalConsultaControl(cSis) ?? throw new Exception("Não foi possível carregar a tela de Custo Adciional. Entre em contato com a equipe de suporte.");
		}

		private void Carregar_FaturamentoProtocolo()
		{
			cControl = new ControleProtocolos(cSis) ?? throw new Exception("Não foi possível carregar a tela de FaturamentoProtocolo. Entre em contato com a equipe de suporte. interop.");
		}

		private void Carregar_RelatorioDinamicos()
		{
			var control = new ListaRelatoriosDinamicosControl(cSis);
			// The import and new buttons are hidden before the list is handed to the tail for
			// docking.
			control.EsconderBotoesImportarNovo();
			cControl = control ?? throw new Exception("Não foi possível carregar a tela de Relatórios Dinâmicos. Entre em contato com a equipe de suporte. interop.");
		}

		private void Carregar_CadastroMedicamentoAltoCusto()
		{
			try
			{
				// Built and maximized only on the first request; later calls show the kept form
				// again as long as cForm still holds this type.
				if (!(cForm is MedicamentoAltoCustoConsultaForm))
				{
					cForm = new MedicamentoAltoCustoConsultaForm(this.cSis);
					cForm.StartPosition = FormStartPosition.CenterScreen;
					cForm.WindowState = FormWindowState.Maximized;
					cForm.ShowDialog();
				}
				else
				{
					cForm.ShowDialog();
				}
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao carregar a tela de Medicamentos de Alto Custo, interop.", e);
			}
		}

		private void Carregar_CadastroCNAE()
		{
			try
			{
				// Same reuse rule as the alto custo form, centered but not maximized.
				if (!(cForm is CNAEConsultaForm))
				{
					cForm = new CNAEConsultaForm(this.cSis);
					cForm.StartPosition = FormStartPosition.CenterScreen;
					cForm.ShowDialog();
				}
				else
				{
					cForm.ShowDialog();
				}
			}
			catch (Exception e)
			{
				throw new Exception("Erro ao carregar a tela de cadastro de CNAE, interop.", e);
			}
		}

		private void Carregar_ConsultsNotaCompraInsumoImobilizado()
		{
			cControl = new ConsultaNotasCompraInsumoImobilizadoControl(cSis) ?? throw new Exception($"Não foi possível carregar a tela Patrimônio - Lista de Notas de Compras. Entre em contato com a equipe de suporte.");
		}

		private void Carregar_ConsultaGruposInsumoPersonalizados()
		{
			cControl = new GrupoInsumosPersonalizadosConsultaControl(cSis);
		}

		private void Carregar_ConsultaExcecaoPorTaxa()
		{
			try
			{
				// Built on every call, so the form opens for the current convenio and clinic.
				cForm?.Dispose();
				// The form receives the convenio from IdConvenio or SetConvenio and the clinic id.
				cForm = new TaxaExcecaoConsultaForm(cSis, _idConvenio, _IdChClinica);
				cForm.ShowDialog();
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a tela de Consulta de exceção por taxa. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_CRUDInsumosAtivosImobilizados()
		{
			cControl = new InsumoAtivoImobilizadoConsultaControl(cSis) ?? throw new Exception($"Não foi possível carregar a tela de Cadastro de Insumos Ativos Imobilizados.Entre em contato com a equipe de suporte.");
		}

		private void CarregarCRUDLocaisArmazenamento()
		{
			cControl = new ProntuarioLocalConsultaControl(cSis);
		}

		private void Carregar_CentroCusto()
		{
			cControl = new ConsultaCentroCustoControl(cSis) ?? throw new Exception("Não foi possível carregar a tela de Centro Custo. Entre em contato com a equipe de suporte. interop.");
		}

		private void Carregar_AgendaContatoControl()
		{
			cControl = new AgendaContatoControl(cSis) ?? throw new Exception("Não foi possível carregar a Agenda de Contatos.  Entre em contato com a equipe de suporte. interop. ");
		}

		private void Carregar_ImpressaoEtiquetaFarmacia()
		{
			cControl = new EtiquetaWizardControl(cSis) ?? throw new Exception("Não foi possível carregar a tela de Custo Adciional. Entre em contato com a equipe de suporte. interop.");
		}

		private void Carregar_PortadorDocumentoArquivo()
		{
			var control = new DocArquivoImagemControl(cSis);
			// Initialized with the portador id and the category set by the host.
			control.InicializarPortador(cIdPortador, _categoria);
			cControl = control ?? throw new Exception("Não foi possível carregar a tela de Docmento Arquivo. Entre em contato com a equipe de suporte. interop.");
		}

		private void AbrirEvolucaoPrescricaoDotNet()
		{
			// Hands the patient and prescription ids to a static Interop helper; no screen is
			// built here.
			Interop.AbrirQuestionarioPresricao(cSis, this._idPaciente, this._idPrescricao);
		}

		private void ChamaRelatorioLoteHonorario(bool gerarExcel = false)
		{
			try
			{
				// An IdLote of 0 shows a message. Otherwise the flag picks one path and ends: true
				// exports to Excel, false prints, never both.
				if (IdLote == 0)
				{
					IPMessageBox.Show("Gemed", $"Não foi Informado o lote para imprimir o relatório de lote de honorário individual.");
					return;
				}

				var report = new LoteHonorarioIndividualReport(cSis);

				if (gerarExcel)
				{
					report.ExportarExcel(_Lote);
					return;
				}

				report.Imprimir(_Lote);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão de lote de honorário individual. interop.", exception);
			}
		}

		private void CarregarRelatorioReciboEmprestimo()
		{
			try
			{
				// The report is built with the _ids array; construction is the only call made on
				// it here.
				new ReciboEmprestimoReport(cSis, _ids);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão de recibo de empréstimo. interop.", exception);
			}
		}

		private void Carregar_CadastroCIDFaturamento()
		{
			try
			{
				// Both the control and its modal form are disposed when the dialog closes; the
				// authorization id is passed in.
				using (var control = new AutorizacaoFaturamentoCIDControl(cSis, _IdAutorizacao))
				{
					using (var form = new GenericForm("Cadastro de CID de Faturamento", control)
					{
						ShowInTaskbar = false,
						MinimizeBox = false,
						MaximizeBox = false,
						WindowState = FormWindowState.Normal,
						MinimumSize = new Size(500, 220)
					})
					{
						form.ShowDialog();
					}
				}
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a tela de cadastro de CID de faturamento. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void Carregar_ImportadorXMLNFeCompra()
		{
			try
			{
				// The control and form are disposed after the dialog, the same as in the two
				// loaders below.
				using (var control = new ImportadorXMLNfeCompraControl(cSis))
				{
					using (var form = new GenericForm("Importação de XML de NFe de compra", control))
					{
						form.ShowDialog();
					}
				}
			}
			catch (Exception e)
			{
				throw new Exception($"Não foi possível carregar a tela de Importação de XML de NFe de compra. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void AbrirGrupoDeCusto()
		{
			try
			{
				using (var control = new ConsultaGrupoCustoControl(cSis))
				{
					using (var form = new GenericForm("Consulta Grupo de Custos", control))
					{
						form.ShowDialog();
					}
				}
			}
			catch (Exception e)
			{
				throw new Exception($"Não foi possível carregar a tela de consulta ao grupo de custos. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void AbrirMaterialConsumo()
		{
			try
			{
				using (var control = new MaterialConsumoConsultaControl(cSis))
				{
					using (var form = new GenericForm("Consulta Materiais de Consumo", control))
					{
						form.ShowDialog();
					}
				}
			}
			catch (Exception e)
			{
				throw new Exception($"Não foi possível carregar a tela de consulta ao grupo de custos. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void CarregarImpressaoOrcamento()
		{
			try
			{
				// Only the report constructor runs, with the budget id.
				new OrcamentoRalrotroReport(cSis, IdOrcamento);
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão de orçamento. interop.", exception);
			}
		}

		private void AbrirImpressaoAgendasDaSemana()
		{
			try
			{
				// The factory shows the weekly agenda filter for Data as a centered dialog.
				UserControlFactory.ShowDialog(new AgendasDaSemanaControl(cSis, Data), new UserControlSettings("Agendas da Semana - Filtros") { StartPosition = FormStartPosition.CenterScreen });
			}
			catch (Exception exception)
			{
				throw new Exception($"Erro ao chamar impressão de orçamento. interop.", exception);
			}
		}

		private void AbrirConsultaDeTiposMateriaisDeEnfermagem()
		{
			cControl = new MaterialEnfermagemConsultaControl(cSis);
		}

		private void AbrirConsultaDeClassificacoesDeAgenda()
		{
			cControl = new AgendaSituacaoClassificacaoConsultaControl(cSis);
		}

		private void AbrirLGPDManutencaoCampos()
		{
			// Maximized modal owned by this control; cControl is cleared after it closes.
			using (var form = new LGPDManutencaoCamposForm(cSis) { WindowState = FormWindowState.Maximized })
			{
				form.ShowDialog(this);
			}
			cControl = null;
		}

		private void AbrirConsultaDeKitsAssistenciais()
		{
			try
			{
				// Modal owned by this control and disposed afterwards; cControl is not changed,
				// which also holds for the three similar loaders below.
				using (var form = new KitAssistencialConsultaForm(cSis))
				{
					form.ShowDialog(this);
				}
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a tela de consulta dos Kits Assistenciais. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void AbrirConsultaDeModelosDeKitsAssistenciais()
		{
			try
			{
				using (var form = new KitAssistencialConsultaModelosForm(cSis))
				{
					form.ShowDialog(this);
				}
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a tela de consulta de modelos dos Kits Assistenciais. Entre em contato com a equipe de suporte.", e);
			}
		}

		private void AbrirNovaTransferenciaEstoque()
		{
			try
			{
				using (var form = new TransferenciaEstoquesForm(cSis))
				{
					form.ShowDialog(this);
				}
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a tela de transferência entre estoques", e);
			}
		}

		private void AbrirNovaBaixaMedicamentos()
		{
			try
			{
				using (var form = new ConsultaBaixaMedicamentosForm(cSis))
				{
					form.ShowDialog(this);
				}
			}
			catch (Exception e)
			{
				throw new Exception("Não foi possível carregar a tela de transferência entre estoques", e);
			}
		}

		/// <summary>
		/// Lets the host ask whether closing is allowed. With no screen loaded, or one that does
		/// not implement IValidacaoFechamento, the answer is true; otherwise the screen decides.
		/// </summary>
		public bool ValidarFechamento()
		{
			if (!(this.cControl is IValidacaoFechamento validacao))
			{
				return true;
			}

			return validacao.ValidarFechamento();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Detaches the three process-wide handlers attached in the constructor; without this
			// the AppDomain and Application events keep this instance alive and keep calling into
			// it after disposal.
			if (disposing)
			{
				AppDomain.CurrentDomain.UnhandledException -= AppUnhandledExceptionHandler;
				AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomainOnAssemblyResolve;
				Application.ThreadException -= AppThreadExceptionHandler;
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// InteropUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "InteropUserControl";
			this.Size = new System.Drawing.Size(200, 185);
			this.ResumeLayout(false);

		}
	}
}
