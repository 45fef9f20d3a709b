// The *CompletedEventHandler delegates and *CompletedEventArgs of the proxy (generated form), written from the proxy that raises them.
namespace wcGmcNotaFiscal.Convenio {
    /// <summary>
    /// Handlers of AlteraStatus receive args whose Result is the DTO the call returned. The handler
    /// runs after the call has finished, successfully or not, so check Error and Cancelled first or
    /// expect Result to throw.
    /// </summary>
    public delegate void AlteraStatusCompletedEventHandler(object sender, AlteraStatusCompletedEventArgs e);
    public partial class AlteraStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Keeps the caller's array itself, not a copy, so Result reads whatever the array holds
        /// when the getter runs.
        /// </summary>
        private object[] results;
        /// <summary>
        /// The constructor is internal, so only this assembly creates these args. The exception,
        /// cancelled and userState arguments go straight to AsyncCompletedEventArgs, which exposes
        /// them as Error, Cancelled and UserState.
        /// </summary>
        internal AlteraStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                // Throws InvalidOperationException when Cancelled is true and
                // TargetInvocationException wrapping Error when Error is set, so a failed call
                // surfaces here as an exception instead of a value.
                this.RaiseExceptionIfNecessary();
                // A null slot gives a null DTO, and an object of any other type throws
                // InvalidCastException.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// This operation yields no value, so the delegate uses the plain AsyncCompletedEventArgs and
    /// handlers see only Error, Cancelled and UserState.
    /// </summary>
    public delegate void AtualizarSeqNrNotaCompletedEventHandler(object sender, global::System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// The result is a single string taken from slot 0.
    /// </summary>
    public delegate void BuscaUtilizaMesmaGuiaPorCateogiraCompletedEventHandler(object sender, BuscaUtilizaMesmaGuiaPorCateogiraCompletedEventArgs e);
    public partial class BuscaUtilizaMesmaGuiaPorCateogiraCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal BuscaUtilizaMesmaGuiaPorCateogiraCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                // An exception from a failed or cancelled call is raised on this access, before
                // slot 0 is read. A nil string response reads as null.
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Consulta completes with a DTO, read and checked exactly as in
    /// AlteraStatusCompletedEventArgs.
    /// </summary>
    public delegate void ConsultaCompletedEventHandler(object sender, ConsultaCompletedEventArgs e);
    public partial class ConsultaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading Result twice returns the same object, because the getter only casts the
                // stored slot.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Delivers a typed ConvenioPlanoCopartDataTable, nested in dsConvenioPlano.
    /// </summary>
    public delegate void GetCategoriasCompletedEventHandler(object sender, GetCategoriasCompletedEventArgs e);
    public partial class GetCategoriasCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCategoriasCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoCopartDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The explicit cast requires the slot to hold that typed table or null. A plain
                // DataTable in the slot throws InvalidCastException.
                return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Delivers an untyped DataSet, so its tables are reached through Tables by name or index
    /// rather than through typed properties.
    /// </summary>
    public delegate void GetCategoriasAndValorExameCompletedEventHandler(object sender, GetCategoriasAndValorExameCompletedEventArgs e);
    public partial class GetCategoriasAndValorExameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCategoriasAndValorExameCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Has the same untyped DataSet result and the same cancellation and error checks as
    /// GetCategoriasAndValorExame.
    /// </summary>
    public delegate void GetCategoriasAndValorExameAgendaCompletedEventHandler(object sender, GetCategoriasAndValorExameAgendaCompletedEventArgs e);
    public partial class GetCategoriasAndValorExameAgendaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCategoriasAndValorExameAgendaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Shares its result type, ConvenioPlanoCopartDataTable, with GetCategorias.
    /// </summary>
    public delegate void GetCategoriasByIdConvenioCompletedEventHandler(object sender, GetCategoriasByIdConvenioCompletedEventArgs e);
    public partial class GetCategoriasByIdConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCategoriasByIdConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoCopartDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioConsultaPrecoERegrasDataTable, and no other operation in this file
    /// returns that table type.
    /// </summary>
    public delegate void GetConvenioConsultaPrecoERegrasCompletedEventHandler(object sender, GetConvenioConsultaPrecoERegrasCompletedEventArgs e);
    public partial class GetConvenioConsultaPrecoERegrasCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioConsultaPrecoERegrasCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// The first of three operations whose Result is a ConvenioPlanoLeftCopartDataTable. The other
    /// two are the ByStatus and ByStatusAndIdConvenio variants below.
    /// </summary>
    public delegate void GetConvenioPlanoLeftCopartCompletedEventHandler(object sender, GetConvenioPlanoLeftCopartCompletedEventArgs e);
    public partial class GetConvenioPlanoLeftCopartCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioPlanoLeftCopartCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Has the same table type as GetConvenioPlanoLeftCopart. Only the operation, and so the
    /// delegate and event, differ.
    /// </summary>
    public delegate void GetConvenioPlanoLeftCopartByStatusCompletedEventHandler(object sender, GetConvenioPlanoLeftCopartByStatusCompletedEventArgs e);
    public partial class GetConvenioPlanoLeftCopartByStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioPlanoLeftCopartByStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// The third ConvenioPlanoLeftCopartDataTable result. The args carry no request values, only
    /// the returned table and the base state, so UserState is what tells concurrent calls apart.
    /// </summary>
    public delegate void GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventHandler(object sender, GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventArgs e);
    public partial class GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioPlanoTipoAtendimentoDataTable from dsConvenioPlano, with the usual check
    /// before the cast.
    /// </summary>
    public delegate void GetConvenioPlanosPorIdTipoAtendimentoCompletedEventHandler(object sender, GetConvenioPlanosPorIdTipoAtendimentoCompletedEventArgs e);
    public partial class GetConvenioPlanosPorIdTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioPlanosPorIdTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioDataTable. Seven more operations in this file return that same table
    /// type, so the delegate type, not the Result type, identifies which call completed.
    /// </summary>
    public delegate void GetConveniosAtivosCompletedEventHandler(object sender, GetConveniosAtivosCompletedEventArgs e);
    public partial class GetConveniosAtivosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosAtivosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioFaturamentoDataTable, which is a different type from the
    /// ConvenioDataTable of GetConveniosAtivos.
    /// </summary>
    public delegate void GetConveniosAtivosEInativosFaturamentoCompletedEventHandler(object sender, GetConveniosAtivosEInativosFaturamentoCompletedEventArgs e);
    public partial class GetConveniosAtivosEInativosFaturamentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosAtivosEInativosFaturamentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioFaturamentoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioFaturamentoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Also a ConvenioDataTable. A null slot comes back as null rather than as an empty table, so
    /// test for null before counting rows.
    /// </summary>
    public delegate void GetConveniosAtivosFiltroCompletedEventHandler(object sender, GetConveniosAtivosFiltroCompletedEventArgs e);
    public partial class GetConveniosAtivosFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosAtivosFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioTabelaPrecoDataTable. A table of any other type in the slot throws
    /// InvalidCastException.
    /// </summary>
    public delegate void GetConveniosAtivosForTabelaPrecoCompletedEventHandler(object sender, GetConveniosAtivosForTabelaPrecoCompletedEventArgs e);
    public partial class GetConveniosAtivosForTabelaPrecoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosAtivosForTabelaPrecoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioTabelaPrecoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioTabelaPrecoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Another ConvenioDataTable result, checked for cancellation and error before the cast.
    /// </summary>
    public delegate void GetConveniosByPlanoFiltroCompletedEventHandler(object sender, GetConveniosByPlanoFiltroCompletedEventArgs e);
    public partial class GetConveniosByPlanoFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosByPlanoFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Also a ConvenioDataTable. When several calls are in flight, the UserState passed at the
    /// start is what tells their completions apart.
    /// </summary>
    public delegate void GetConveniosByStatusCompletedEventHandler(object sender, GetConveniosByStatusCompletedEventArgs e);
    public partial class GetConveniosByStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosByStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Has the same ConvenioDataTable result and the same cancellation and error checks as the
    /// other Convenios operations.
    /// </summary>
    public delegate void GetConveniosComProfissionalDaAgendaAssociadoCompletedEventHandler(object sender, GetConveniosComProfissionalDaAgendaAssociadoCompletedEventArgs e);
    public partial class GetConveniosComProfissionalDaAgendaAssociadoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosComProfissionalDaAgendaAssociadoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A ConvenioDataTable again. Reading Result after a cancelled call throws
    /// InvalidOperationException.
    /// </summary>
    public delegate void GetConveniosCredenciadosCompletedEventHandler(object sender, GetConveniosCredenciadosCompletedEventArgs e);
    public partial class GetConveniosCredenciadosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosCredenciadosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A ConvenioDataTable again. Reading Result after a failed call throws
    /// TargetInvocationException, whose InnerException is Error.
    /// </summary>
    public delegate void GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompletedEventHandler(object sender, GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompletedEventArgs e);
    public partial class GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosCredenciadosComProfissionalDaAgendaAssociadoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Carries three values: Result reads slot 0 (a DataSet), pDTExames reads slot 1 (a DataTable)
    /// and pMensagemErroRetorno reads slot 2 (a string).
    /// </summary>
    public delegate void GetDadosCoberturaConvenioCompletedEventHandler(object sender, GetDadosCoberturaConvenioCompletedEventArgs e);
    public partial class GetDadosCoberturaConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDadosCoberturaConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        /// <summary>
        /// Each getter repeats the check, so reading pDTExames after a failed call throws just as
        /// Result does.
        /// </summary>
        public System.Data.DataTable pDTExames {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[1]));
            }
        }
        /// <summary>
        /// If the results array has fewer than three entries, this getter throws
        /// IndexOutOfRangeException. A nil string reads as null.
        /// </summary>
        public string pMensagemErroRetorno {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    /// <summary>
    /// GetEmiteNFiscal completes with one string in slot 0, read only after the cancellation and
    /// error check.
    /// </summary>
    public delegate void GetEmiteNFiscalCompletedEventHandler(object sender, GetEmiteNFiscalCompletedEventArgs e);
    public partial class GetEmiteNFiscalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetEmiteNFiscalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is an ExameNaoCobertoDataTable. GetNaoCobertos below returns the distinct
    /// ExameNaoCobertoExtDataTable type.
    /// </summary>
    public delegate void GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventHandler(object sender, GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventArgs e);
    public partial class GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ExameNaoCobertoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ExameNaoCobertoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioPlanoExcecaoExtDataTable, while GetExcecoesByIdPlanoAndIdExame below
    /// returns the non-Ext ConvenioPlanoExcecaoDataTable.
    /// </summary>
    public delegate void GetExcecoesCompletedEventHandler(object sender, GetExcecoesCompletedEventArgs e);
    public partial class GetExcecoesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetExcecoesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioPlanoExcecaoDataTable, so the cast fails on the Ext table type.
    /// </summary>
    public delegate void GetExcecoesByIdPlanoAndIdExameCompletedEventHandler(object sender, GetExcecoesByIdPlanoAndIdExameCompletedEventArgs e);
    public partial class GetExcecoesByIdPlanoAndIdExameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetExcecoesByIdPlanoAndIdExameCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoExcecaoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoExcecaoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is an int unboxed from slot 0.
    /// </summary>
    public delegate void GetIdConvenioByPlanoCompletedEventHandler(object sender, GetIdConvenioByPlanoCompletedEventArgs e);
    public partial class GetIdConvenioByPlanoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIdConvenioByPlanoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs exactly a boxed int. A null slot throws NullReferenceException,
                // and a boxed short or long throws InvalidCastException, while a boxed 7 returns
                // 7.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a Nullable&lt;short&gt;, so it can carry no value.
    /// </summary>
    public delegate void GetIdTabelaCompletedEventHandler(object sender, GetIdTabelaCompletedEventArgs e);
    public partial class GetIdTabelaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIdTabelaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Nullable<short> Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Casting null to short? gives a value whose HasValue is false instead of
                // throwing, unlike the int results. A boxed short 3 yields 3.
                return ((System.Nullable<short>)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Has the same Nullable&lt;short&gt; result and null handling as GetIdTabela.
    /// </summary>
    public delegate void GetIdTabelaConsultaCompletedEventHandler(object sender, GetIdTabelaConsultaCompletedEventArgs e);
    public partial class GetIdTabelaConsultaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetIdTabelaConsultaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Nullable<short> Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Nullable<short>)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is an ExameNaoCobertoExtDataTable, read after the cancellation and error check.
    /// </summary>
    public delegate void GetNaoCobertosCompletedEventHandler(object sender, GetNaoCobertosCompletedEventArgs e);
    public partial class GetNaoCobertosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetNaoCobertosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ExameNaoCobertoExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ExameNaoCobertoExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a plain DataTable, so its columns are reached by name or index.
    /// </summary>
    public delegate void GetPlanosCompletedEventHandler(object sender, GetPlanosCompletedEventArgs e);
    public partial class GetPlanosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is an untyped DataSet holding whatever tables the response carries.
    /// </summary>
    public delegate void GetPlanosAndNaoCobertosCompletedEventHandler(object sender, GetPlanosAndNaoCobertosCompletedEventArgs e);
    public partial class GetPlanosAndNaoCobertosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosAndNaoCobertosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Carries two values: the DataSet in slot 0 and the string pMensagemErroRetorno in slot 1.
    /// </summary>
    public delegate void GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventHandler(object sender, GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventArgs e);
    public partial class GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
        public string pMensagemErroRetorno {
            get {
                this.RaiseExceptionIfNecessary();
                // Like Result, raises on a failed or cancelled call before reading slot 1. A nil
                // string reads as null.
                return ((string)(this.results[1]));
            }
        }
    }
    /// <summary>
    /// Result is an untyped DataSet, read after the usual check.
    /// </summary>
    public delegate void GetPlanosAndNaoCobertosVariosExamesCompletedEventHandler(object sender, GetPlanosAndNaoCobertosVariosExamesCompletedEventArgs e);
    public partial class GetPlanosAndNaoCobertosVariosExamesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosAndNaoCobertosVariosExamesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioPlanoDataTable. Six more Planos operations below share this table type.
    /// </summary>
    public delegate void GetPlanosAtivosCompletedEventHandler(object sender, GetPlanosAtivosCompletedEventArgs e);
    public partial class GetPlanosAtivosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosAtivosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is an untyped DataTable, unlike the typed ConvenioPlanoDataTable of GetPlanosAtivos.
    /// </summary>
    public delegate void GetPlanosAtivosEInativosCompletedEventHandler(object sender, GetPlanosAtivosEInativosCompletedEventArgs e);
    public partial class GetPlanosAtivosEInativosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosAtivosEInativosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A ConvenioPlanoDataTable. A null slot is returned as null.
    /// </summary>
    public delegate void GetPlanosAtivosFiltroCompletedEventHandler(object sender, GetPlanosAtivosFiltroCompletedEventArgs e);
    public partial class GetPlanosAtivosFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosAtivosFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A ConvenioPlanoDataTable, with the same cast rule: any other table type throws
    /// InvalidCastException.
    /// </summary>
    public delegate void GetPlanosByGrupoPrecoCompletedEventHandler(object sender, GetPlanosByGrupoPrecoCompletedEventArgs e);
    public partial class GetPlanosByGrupoPrecoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosByGrupoPrecoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A ConvenioPlanoDataTable, raised as an exception instead of returned when the call failed.
    /// </summary>
    public delegate void GetPlanosByIdConvenioCompletedEventHandler(object sender, GetPlanosByIdConvenioCompletedEventArgs e);
    public partial class GetPlanosByIdConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosByIdConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A ConvenioPlanoDataTable. UserState distinguishes this completion from overlapping calls of
    /// the same operation.
    /// </summary>
    public delegate void GetPlanosByIdConvenioAndStatusCompletedEventHandler(object sender, GetPlanosByIdConvenioAndStatusCompletedEventArgs e);
    public partial class GetPlanosByIdConvenioAndStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosByIdConvenioAndStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A ConvenioPlanoDataTable, read only after the cancellation check.
    /// </summary>
    public delegate void GetPlanosByIdConvenioAndStatusFiltroCompletedEventHandler(object sender, GetPlanosByIdConvenioAndStatusFiltroCompletedEventArgs e);
    public partial class GetPlanosByIdConvenioAndStatusFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosByIdConvenioAndStatusFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// The last of the seven operations returning ConvenioPlanoDataTable.
    /// </summary>
    public delegate void GetPlanosByIdPlanoCompletedEventHandler(object sender, GetPlanosByIdPlanoCompletedEventArgs e);
    public partial class GetPlanosByIdPlanoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosByIdPlanoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is an untyped DataSet, so its tables are reached through Tables.
    /// </summary>
    public delegate void GetPlanosRelacionadosCompletedEventHandler(object sender, GetPlanosRelacionadosCompletedEventArgs e);
    public partial class GetPlanosRelacionadosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPlanosRelacionadosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a TipoAtendimentoDataTable. GetTipoAtendimentoById shares this type.
    /// </summary>
    public delegate void GetTipoAtendimentoCompletedEventHandler(object sender, GetTipoAtendimentoCompletedEventArgs e);
    public partial class GetTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.TipoAtendimentoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.TipoAtendimentoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Has the same TipoAtendimentoDataTable result as GetTipoAtendimento.
    /// </summary>
    public delegate void GetTipoAtendimentoByIdCompletedEventHandler(object sender, GetTipoAtendimentoByIdCompletedEventArgs e);
    public partial class GetTipoAtendimentoByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTipoAtendimentoByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.TipoAtendimentoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.TipoAtendimentoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is an int unboxed from slot 0, so a null slot throws NullReferenceException instead
    /// of reading as 0.
    /// </summary>
    public delegate void InsertNovoTipoAtendimentoCompletedEventHandler(object sender, InsertNovoTipoAtendimentoCompletedEventArgs e);
    public partial class InsertNovoTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertNovoTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// An int result with the same unboxing rule. The check before it means a failed call never
    /// reaches the unboxing.
    /// </summary>
    public delegate void ManterCategoriasCompletedEventHandler(object sender, ManterCategoriasCompletedEventArgs e);
    public partial class ManterCategoriasCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManterCategoriasCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// An int result from slot 0. A boxed value of another numeric type throws
    /// InvalidCastException.
    /// </summary>
    public delegate void ManterExcecoesCompletedEventHandler(object sender, ManterExcecoesCompletedEventArgs e);
    public partial class ManterExcecoesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManterExcecoesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// An int result, subject to the same cancellation, error and unboxing rules.
    /// </summary>
    public delegate void ManterNaoCobertosCompletedEventHandler(object sender, ManterNaoCobertosCompletedEventArgs e);
    public partial class ManterNaoCobertosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManterNaoCobertosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// An int result, read the same way as the other Manter operations.
    /// </summary>
    public delegate void ManterPlanosCompletedEventHandler(object sender, ManterPlanosCompletedEventArgs e);
    public partial class ManterPlanosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ManterPlanosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// ObterSeqNrNota returns an int, while AtualizarSeqNrNota above returns no value at all.
    /// </summary>
    public delegate void ObterSeqNrNotaCompletedEventHandler(object sender, ObterSeqNrNotaCompletedEventArgs e);
    public partial class ObterSeqNrNotaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ObterSeqNrNotaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a plain DataTable, reached by column name or index.
    /// </summary>
    public delegate void OncoGetCategoriasCompletedEventHandler(object sender, OncoGetCategoriasCompletedEventArgs e);
    public partial class OncoGetCategoriasCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal OncoGetCategoriasCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Result is a ConvenioDataTable, the eighth operation in this file with that type.
    /// </summary>
    public delegate void RetornaConvenioParticularCompletedEventHandler(object sender, RetornaConvenioParticularCompletedEventArgs e);
    public partial class RetornaConvenioParticularCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RetornaConvenioParticularCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// An int result, unboxed only after the cancellation and error check.
    /// </summary>
    public delegate void UpdateStatusTipoAtendimentoCompletedEventHandler(object sender, UpdateStatusTipoAtendimentoCompletedEventArgs e);
    public partial class UpdateStatusTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateStatusTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// An int result read from slot 0 under the same unboxing rule.
    /// </summary>
    public delegate void UpdateTipoAtendimentoCompletedEventHandler(object sender, UpdateTipoAtendimentoCompletedEventArgs e);
    public partial class UpdateTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
}
