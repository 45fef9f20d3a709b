/*
 * Declares the completion delegates and event-argument classes for the asynchronous calls of the
 * Paciente proxy. Each operation that returns data gets a pair: a delegate taking the sender and a
 * typed args object, and an args class deriving from AsyncCompletedEventArgs. The args class
 * stores the raw object[] of response values next to the error, cancellation flag and user state
 * it forwards to the base. ExportaPaciente, GravaNascimento and GravarPacienteHistorico return
 * nothing, so they use the plain AsyncCompletedEventArgs instead. Every args constructor is
 * internal.
 */
namespace wcGmcRelatorios.Paciente {
    // Os delegados e os argumentos dos eventos assíncronos do proxy Paciente (gerados com o proxy; a referência não os trouxe).

    public delegate void ConsultaPacienteCompletedEventHandler(object sender, ConsultaPacienteCompletedEventArgs e);
    public partial class ConsultaPacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the response values as the object[] the caller passes in. The reference is stored,
        /// not copied, so later writes to that array by its creator show through here.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Argument order matters: results comes first, then the three values that are forwarded
        /// unchanged to AsyncCompletedEventArgs, which exposes them as Error, Cancelled and
        /// UserState.
        /// </summary>
        internal ConsultaPacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The name lCampoObrigatorio is used exactly as it stands in both the delegate and the args
    /// type. Renaming one without the other breaks the delegate's parameter type.
    /// </summary>
    public delegate void lCampoObrigatorioCompletedEventHandler(object sender, lCampoObrigatorioCompletedEventArgs e);
    public partial class lCampoObrigatorioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The field is private, so code outside this class can reach the values only through
        /// members added in another part of the partial class.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Because the constructor is internal, code in other assemblies cannot create these args.
        /// Handlers there only receive instances built inside this assembly.
        /// </summary>
        internal lCampoObrigatorioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// Every pair uses this handler shape: the sender object plus a typed args instance. Any method
    /// with exactly this signature can be attached.
    /// </summary>
    public delegate void ConsultaCamposObrigatoriosCompletedEventHandler(object sender, ConsultaCamposObrigatoriosCompletedEventArgs e);
    public partial class ConsultaCamposObrigatoriosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// When the exception argument is non-null, the base keeps it as Error. A handler should
        /// check Error and Cancelled before relying on the stored results.
        /// </summary>
        internal ConsultaCamposObrigatoriosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void ConsultaPacienteDetalheCompletedEventHandler(object sender, ConsultaPacienteDetalheCompletedEventArgs e);
    public partial class ConsultaPacienteDetalheCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base offers a protected RaiseExceptionIfNecessary method. It throws a
        /// TargetInvocationException wrapping Error, or an InvalidOperationException when Cancelled
        /// is true, and members reading results can call it first.
        /// </summary>
        internal ConsultaPacienteDetalheCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// UserState returns the userState passed to this constructor. One handler serving several
    /// outstanding ConsultaPacienteConvenio calls can therefore tell them apart by it.
    /// </summary>
    public delegate void ConsultaPacienteConvenioCompletedEventHandler(object sender, ConsultaPacienteConvenioCompletedEventArgs e);
    public partial class ConsultaPacienteConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base accepts any combination of exception and cancelled, and nothing here checks
        /// that they agree with the results array.
        /// </summary>
        internal ConsultaPacienteConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// AsyncCompletedEventArgs derives from EventArgs, so these args fit ordinary .NET event
    /// handling.
    /// </summary>
    public delegate void ConsultaDocumentoCompletedEventHandler(object sender, ConsultaDocumentoCompletedEventArgs e);
    public partial class ConsultaDocumentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaDocumentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// Each delegate is a separate public type. A ConsultaECivil handler cannot be attached where
    /// another operation's handler is expected, because the type of e differs.
    /// </summary>
    public delegate void ConsultaECivilCompletedEventHandler(object sender, ConsultaECivilCompletedEventArgs e);
    public partial class ConsultaECivilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaECivilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The constructor accepts a null or empty results array without checking. A member reading
    /// results[0] must verify the array first: an empty array throws IndexOutOfRangeException, and
    /// null throws NullReferenceException.
    /// </summary>
    public delegate void ConsultaProfissionalCompletedEventHandler(object sender, ConsultaProfissionalCompletedEventArgs e);
    public partial class ConsultaProfissionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaProfissionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// GetPacienteConvenio and ConsultaPacienteConvenio are distinct pairs, and their args types
    /// are not interchangeable even though their layout is identical.
    /// </summary>
    public delegate void GetPacienteConvenioCompletedEventHandler(object sender, GetPacienteConvenioCompletedEventArgs e);
    public partial class GetPacienteConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPacienteConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// Value-type results such as int or bool sit boxed in the object[] and must be unboxed to
    /// their exact type. For example, casting a boxed int directly to long throws
    /// InvalidCastException.
    /// </summary>
    public delegate void ManterPacienteConvenioCompletedEventHandler(object sender, ManterPacienteConvenioCompletedEventArgs e);
    public partial class ManterPacienteConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManterPacienteConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The exception parameter is typed as System.Exception, so a failure of any type is carried as
    /// Error. Building the args does not throw it.
    /// </summary>
    public delegate void AlteraStatusCompletedEventHandler(object sender, AlteraStatusCompletedEventArgs e);
    public partial class AlteraStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AlteraStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The field is not readonly, but within this declaration it is assigned only in the
    /// constructor.
    /// </summary>
    public delegate void GravarDataSetCompletedEventHandler(object sender, GravarDataSetCompletedEventArgs e);
    public partial class GravarDataSetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GravarDataSetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// Adding an operation means adding both declarations with matching names: the operation name
    /// followed by CompletedEventHandler for the delegate and CompletedEventArgs for the class.
    /// </summary>
    public delegate void SetCodIntegracaoPacienteCompletedEventHandler(object sender, SetCodIntegracaoPacienteCompletedEventArgs e);
    public partial class SetCodIntegracaoPacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetCodIntegracaoPacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// GetProfissionalNulo and GetConvenioNulo are kept as separate pairs with their names
    /// unchanged.
    /// </summary>
    public delegate void GetProfissionalNuloCompletedEventHandler(object sender, GetProfissionalNuloCompletedEventArgs e);
    public partial class GetProfissionalNuloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionalNuloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void GetConvenioNuloCompletedEventHandler(object sender, GetConvenioNuloCompletedEventArgs e);
    public partial class GetConvenioNuloCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioNuloCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// ExportaPaciente has no args class of its own, so its handler learns only the outcome: Error,
    /// Cancelled and UserState, with no results.
    /// </summary>
    public delegate void ExportaPacienteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// GetDataIdPaciente and its Profissional variant, declared next, are separate pairs; each
    /// handler receives only its own args type.
    /// </summary>
    public delegate void GetDataIdPacienteCompletedEventHandler(object sender, GetDataIdPacienteCompletedEventArgs e);
    public partial class GetDataIdPacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataIdPacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void GetDataIdPacienteProfissionalCompletedEventHandler(object sender, GetDataIdPacienteProfissionalCompletedEventArgs e);
    public partial class GetDataIdPacienteProfissionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataIdPacienteProfissionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The CPF-based pair and its Profissional variant follow the same rules as the Id-based pairs
    /// above.
    /// </summary>
    public delegate void GetDataCPFPacienteCompletedEventHandler(object sender, GetDataCPFPacienteCompletedEventArgs e);
    public partial class GetDataCPFPacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataCPFPacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void GetDataCPFPacienteProfissionalCompletedEventHandler(object sender, GetDataCPFPacienteProfissionalCompletedEventArgs e);
    public partial class GetDataCPFPacienteProfissionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataCPFPacienteProfissionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The Nome-based pair and its Profissional variant complete this group. All six share the same
    /// constructor and field layout.
    /// </summary>
    public delegate void GetDataNomePacienteCompletedEventHandler(object sender, GetDataNomePacienteCompletedEventArgs e);
    public partial class GetDataNomePacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataNomePacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void GetDataNomePacienteProfissionalCompletedEventHandler(object sender, GetDataNomePacienteProfissionalCompletedEventArgs e);
    public partial class GetDataNomePacienteProfissionalCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDataNomePacienteProfissionalCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// Results stay untyped object values until a member casts them, so a wrong cast fails only at
    /// run time, inside the handler.
    /// </summary>
    public delegate void GetDocumentoCompletedEventHandler(object sender, GetDocumentoCompletedEventArgs e);
    public partial class GetDocumentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void GetEstadoCivilCompletedEventHandler(object sender, GetEstadoCivilCompletedEventArgs e);
    public partial class GetEstadoCivilCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEstadoCivilCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// CalculaIdade and IdadeAnoMesDia, declared next, are independent pairs; completing one raises
    /// nothing for the other.
    /// </summary>
    public delegate void CalculaIdadeCompletedEventHandler(object sender, CalculaIdadeCompletedEventArgs e);
    public partial class CalculaIdadeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CalculaIdadeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void IdadeAnoMesDiaCompletedEventHandler(object sender, IdadeAnoMesDiaCompletedEventArgs e);
    public partial class IdadeAnoMesDiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IdadeAnoMesDiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The userState object is held by reference through the base, so the handler receives the same
    /// instance the caller supplied.
    /// </summary>
    public delegate void ConsultaNascimentoCompletedEventHandler(object sender, ConsultaNascimentoCompletedEventArgs e);
    public partial class ConsultaNascimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaNascimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// GravaNascimento completes with the plain base args, so its handler has no results to read.
    /// </summary>
    public delegate void GravaNascimentoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// InativaPaciente does return values, unlike the plain-args operations around it, so it
    /// carries a results array.
    /// </summary>
    public delegate void InativaPacienteCompletedEventHandler(object sender, InativaPacienteCompletedEventArgs e);
    public partial class InativaPacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InativaPacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void DeletePacienteConvenioCompletedEventHandler(object sender, DeletePacienteConvenioCompletedEventArgs e);
    public partial class DeletePacienteConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeletePacienteConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// ConsultaPacienteCompleto and GetDadosPacienteHistorico follow the standard layout of the
    /// pairs above.
    /// </summary>
    public delegate void ConsultaPacienteCompletoCompletedEventHandler(object sender, ConsultaPacienteCompletoCompletedEventArgs e);
    public partial class ConsultaPacienteCompletoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaPacienteCompletoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void GetDadosPacienteHistoricoCompletedEventHandler(object sender, GetDadosPacienteHistoricoCompletedEventArgs e);
    public partial class GetDadosPacienteHistoricoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDadosPacienteHistoricoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// GravarPacienteHistorico also uses plain args, so a failure reaches its handler only through
    /// Error and nothing is thrown.
    /// </summary>
    public delegate void GravarPacienteHistoricoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    public delegate void GetPacienteIdentificacaoCompletedEventHandler(object sender, GetPacienteIdentificacaoCompletedEventArgs e);
    public partial class GetPacienteIdentificacaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPacienteIdentificacaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// InsertPacienteFoto returns values, so it receives the full args pair like the other Insert
    /// and Update operations.
    /// </summary>
    public delegate void InsertPacienteFotoCompletedEventHandler(object sender, InsertPacienteFotoCompletedEventArgs e);
    public partial class InsertPacienteFotoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertPacienteFotoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// The Oncologia, Evolucao and Diagnostico pairs that follow share one layout, but their
    /// handlers cannot be swapped between events.
    /// </summary>
    public delegate void ConsultaPacienteDadosOncologiaCompletedEventHandler(object sender, ConsultaPacienteDadosOncologiaCompletedEventArgs e);
    public partial class ConsultaPacienteDadosOncologiaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaPacienteDadosOncologiaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void ConsultaPacienteEvolucaoCompletedEventHandler(object sender, ConsultaPacienteEvolucaoCompletedEventArgs e);
    public partial class ConsultaPacienteEvolucaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaPacienteEvolucaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void ConsultaPacienteDiagnosticoCompletedEventHandler(object sender, ConsultaPacienteDiagnosticoCompletedEventArgs e);
    public partial class ConsultaPacienteDiagnosticoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaPacienteDiagnosticoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// ConsultaDadosPacienteConvenio is a separate pair from ConsultaPacienteConvenio, which is
    /// declared earlier.
    /// </summary>
    public delegate void ConsultaDadosPacienteConvenioCompletedEventHandler(object sender, ConsultaDadosPacienteConvenioCompletedEventArgs e);
    public partial class ConsultaDadosPacienteConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaDadosPacienteConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void ConsultaPlanoPadraoCompletedEventHandler(object sender, ConsultaPlanoPadraoCompletedEventArgs e);
    public partial class ConsultaPlanoPadraoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaPlanoPadraoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// UpdatePacienteConvenio, InsertPacienteConvenio and DeletePacienteConvenio each have their
    /// own pair.
    /// </summary>
    public delegate void UpdatePacienteConvenioCompletedEventHandler(object sender, UpdatePacienteConvenioCompletedEventArgs e);
    public partial class UpdatePacienteConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePacienteConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void InsertPacienteConvenioCompletedEventHandler(object sender, InsertPacienteConvenioCompletedEventArgs e);
    public partial class InsertPacienteConvenioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertPacienteConvenioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void ConsultaPacienteConvenioPadraoCompletedEventHandler(object sender, ConsultaPacienteConvenioPadraoCompletedEventArgs e);
    public partial class ConsultaPacienteConvenioPadraoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaPacienteConvenioPadraoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    /// <summary>
    /// ConsultaNotificacaoPaciente and ConsultaParametroIpConfiguracaoValor follow the standard
    /// layout.
    /// </summary>
    public delegate void ConsultaNotificacaoPacienteCompletedEventHandler(object sender, ConsultaNotificacaoPacienteCompletedEventArgs e);
    public partial class ConsultaNotificacaoPacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaNotificacaoPacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void ConsultaParametroIpConfiguracaoValorCompletedEventHandler(object sender, ConsultaParametroIpConfiguracaoValorCompletedEventArgs e);
    public partial class ConsultaParametroIpConfiguracaoValorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaParametroIpConfiguracaoValorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void ConsultaCampoPacienteCompletedEventHandler(object sender, ConsultaCampoPacienteCompletedEventArgs e);
    public partial class ConsultaCampoPacienteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// The stored array is the only copy of the response values the args instance holds.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Like every constructor in this file, it stores results and forwards the remaining three
        /// values to the base, unchanged and in order.
        /// </summary>
        internal ConsultaCampoPacienteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
}
