/*
 * Declares the COM contract for a control hosted by VB6 code: a default interface of properties
 * and methods, and an IDispatch source interface through which the control raises events to the
 * host. Each member carries a fixed DispId so that late-bound callers resolve names to stable
 * numbers. Both interfaces therefore depend on those numbers staying unchanged. The default
 * interface sets no InterfaceType, so it is exposed as dual, while the event interface is
 * dispatch-only.
 */
using System;
using System.Runtime.InteropServices;

namespace wcGmoInteropWrapper
{
	// Esta interface representa a interface default do objeto GenericInfoSetVB6
    [Guid("aef56b1e-b5f3-4785-8cac-9e48ee717093")]
	[ComVisible(true)]
	public interface _InteropUserControl
	{
        /// <summary>
        /// Each accessor repeats the property's DispId; get and put share one dispatch number and
        /// are told apart by the invoke kind, so the accessor ID must match the property ID.
        /// </summary>
        [DispId(1)]
        bool Visible { [DispId(1)] get; [DispId(1)] set; }

        [DispId(2)]
        bool Enabled { [DispId(2)] get; [DispId(2)] set; }

        [DispId(3)]
        int ForegroundColor { [DispId(3)] get; [DispId(3)] set; }
        [DispId(4)]
        int BackgroundColor { [DispId(4)] get; [DispId(4)] set; }
        [DispId(5)]
        System.Drawing.Image BackgroundImage { [DispId(5)] get; [DispId(5)] set; }
        [DispId(6)]
        void Refresh();

        [DispId(7)]
        void CarregarUserControl(string pUserControlName);

        /// <summary>
        /// This member uses 52 even though it is declared between 7 and 8, so IDs do not follow
        /// declaration order. Numbers 1 through 52 are all taken, so a new member needs 53 or
        /// higher, and an existing number must not be reused.
        /// </summary>
        [DispId(52)]
        bool ValidarFechamento();
        
        [DispId(8)]
        string Sessao { [DispId(8)] get; [DispId(8)] set; }

        [DispId(9)]
        int IdPaciente { [DispId(9)] get; [DispId(9)] set; }

        [DispId(10)]
        int IdChClinica { [DispId(10)] get; [DispId(10)] set; }

        [DispId(11)]
        bool UtilizarThread { [DispId(11)] get; [DispId(11)] set; }

        /// <summary>
        /// Typed as object, it crosses COM as a VARIANT, so the host can pass any automation value
        /// or object reference.
        /// </summary>
        [DispId(12)]
        object GenericInfoSetVB6 { [DispId(12)] get; [DispId(12)] set; }

        [DispId(13)]
        string LoginUsuario { [DispId(13)] get; [DispId(13)] set; }
        [DispId(14)]
        string NomeUsuario { [DispId(14)] get; [DispId(14)] set; }
        [DispId(15)]
        int IdChProfissional { [DispId(15)] get; [DispId(15)] set; }
        [DispId(16)]
        string Categoria { [DispId(16)] get; [DispId(16)] set; }
        [DispId(17)]
        string GetCategoria();
        [DispId(18)]
        void SetCategoria(string pValue);
        [DispId(19)]
        int ControlWidth();
        [DispId(20)]
        int ControlHeight();
        [DispId(21)]
        void SetInsumos(string pValue);
        [DispId(22)]
        void SetPrincipio(int pValue);
        [DispId(23)]
        void SetPrescricao(int pValue);
        [DispId(24)]
        string CaminhoPDF { [DispId(24)] get; [DispId(24)] set; }
        [DispId(25)]
        void SetConvenio(int pValue);
        [DispId(26)]
        int IdAutorizacao { [DispId(26)] get; [DispId(26)] set; }
        [DispId(27)]
        int IdFatura { [DispId(27)] get; [DispId(27)] set; }
        [DispId(28)]
        bool RelVisualizar { [DispId(28)] get; [DispId(28)] set; }
        [DispId(29)]
        int IdNCompra { [DispId(29)] get; [DispId(29)] set; }
        [DispId(30)]
        string NomePaciente { [DispId(30)] get; [DispId(30)] set; }
        [DispId(31)]
        bool PacienteDetalheRetornoOK { [DispId(31)] get; [DispId(31)] set; }
        [DispId(32)]
        int IdProtocolo { [DispId(32)] get; [DispId(32)] set; }
        [DispId(33)]
        void SetPortador(int pValue);
        [DispId(34)]
        void SetLote(int pValue);
        [DispId(35)]
        int IdPrescricao { [DispId(35)] get; [DispId(35)] set; }
        [DispId(36)]
        int IdLote { [DispId(36)] get; [DispId(36)] set; }
        /// <summary>
        /// Only a getter is declared, so COM clients can read this flag but cannot assign it.
        /// </summary>
        [DispId(37)]
        bool UserControlCarregado { [DispId(37)] get; }
        [DispId(38)]
        string IdLotes { [DispId(38)] get; [DispId(38)] set; }
        [DispId(39)]
        string QuebraPagina { [DispId(39)] get; [DispId(39)] set; }
        [DispId(40)]
        int IdAgenda { [DispId(40)] get; [DispId(40)] set; }
        [DispId(41)]
        string TipoOcorrencia { [DispId(41)] get; [DispId(41)] set; }
        [DispId(42)]
        string Justificativa { [DispId(42)] get; [DispId(42)] set; }
        [DispId(43)]
        int IdTransferencia { [DispId(43)] get; [DispId(43)] set; }
        [DispId(44)]
        bool PossuiDosesPendentes { [DispId(44)] get; [DispId(44)] set; }
        [DispId(45)]
        int IdAutorizacaoSolicitacao { [DispId(45)] get; [DispId(45)] set; }
        /// <summary>
        /// A managed int array is marshaled to COM as a SAFEARRAY of 32-bit integers by default.
        /// </summary>
        [DispId(46)]
        int[] IdPrescricoes { [DispId(46)] get; [DispId(46)] set; }
        [DispId(47)]
        bool MostrarEmForm { [DispId(47)] get; [DispId(47)] set; }
        [DispId(48)]
        int[] Ids { [DispId(48)] get; [DispId(48)] set; }
        [DispId(49)]
        int IdOrcamento { [DispId(49)] get; [DispId(49)] set; }
        /// <summary>
        /// DateTime is marshaled as an OLE Automation DATE.
        /// </summary>
        [DispId(50)]
        DateTime Data { [DispId(50)] get; [DispId(50)] set; }
        [DispId(51)]
        int IdUnidadeEstoque { [DispId(51)] get; [DispId(51)] set; }
	}

	// This interface represents the default source interface of GenericInfoSetVB6 that will be used for firing events.
	[Guid("27878644-ea02-4f3e-943d-033ffb2d42f6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComVisible(true)]
	public interface __InteropUserControl
	{
		/// <summary>
		/// DispIds in this source interface are numbered independently of the default interface, so
		/// reusing 1 through 4 here does not clash with Visible, Enabled or the color properties.
		/// Sinks in the host bind to these numbers.
		/// </summary>
		[DispId(1)]
        void Click();
        [DispId(2)]
        void DblClick();
        [DispId(3)]
        void Close();

        /// <summary>
        /// The sender is passed as a VARIANT object, and id as a 32-bit integer, which is a VB6
        /// Long.
        /// </summary>
        [DispId(4)]
        void CallbackClick(object sender, int id);
	}
}
