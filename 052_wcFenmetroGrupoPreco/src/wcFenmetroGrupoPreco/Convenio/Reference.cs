// The *CompletedEventHandler delegates and *CompletedEventArgs of the proxy (generated form), written from the proxy that raises them.
namespace wcFenmetroGrupoPreco.Convenio {

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ConsultaCompletedEventHandler(object sender, ConsultaCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void AlteraStatusCompletedEventHandler(object sender, AlteraStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosCompletedEventHandler(object sender, GetPlanosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosAtivosCompletedEventHandler(object sender, GetPlanosAtivosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosAtivosFiltroCompletedEventHandler(object sender, GetPlanosAtivosFiltroCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosByIdConvenioAndStatusCompletedEventHandler(object sender, GetPlanosByIdConvenioAndStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosByIdConvenioAndStatusFiltroCompletedEventHandler(object sender, GetPlanosByIdConvenioAndStatusFiltroCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosByIdConvenioCompletedEventHandler(object sender, GetPlanosByIdConvenioCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void InsertNovoTipoAtendimentoCompletedEventHandler(object sender, InsertNovoTipoAtendimentoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void UpdateTipoAtendimentoCompletedEventHandler(object sender, UpdateTipoAtendimentoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void UpdateStatusTipoAtendimentoCompletedEventHandler(object sender, UpdateStatusTipoAtendimentoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetTipoAtendimentoByIdCompletedEventHandler(object sender, GetTipoAtendimentoByIdCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetTipoAtendimentoCompletedEventHandler(object sender, GetTipoAtendimentoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConvenioPlanosPorIdTipoAtendimentoCompletedEventHandler(object sender, GetConvenioPlanosPorIdTipoAtendimentoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ManterPlanosCompletedEventHandler(object sender, ManterPlanosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ManterCategoriasCompletedEventHandler(object sender, ManterCategoriasCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ManterExcecoesCompletedEventHandler(object sender, ManterExcecoesCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void ManterNaoCobertosCompletedEventHandler(object sender, ManterNaoCobertosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetExcecoesCompletedEventHandler(object sender, GetExcecoesCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetNaoCobertosCompletedEventHandler(object sender, GetNaoCobertosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetCategoriasCompletedEventHandler(object sender, GetCategoriasCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetEmiteNFiscalCompletedEventHandler(object sender, GetEmiteNFiscalCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosRelacionadosCompletedEventHandler(object sender, GetPlanosRelacionadosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConveniosAtivosEInativosFaturamentoCompletedEventHandler(object sender, GetConveniosAtivosEInativosFaturamentoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConveniosAtivosFiltroCompletedEventHandler(object sender, GetConveniosAtivosFiltroCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConveniosAtivosCompletedEventHandler(object sender, GetConveniosAtivosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConveniosComProfissionalDaAgendaAssociadoCompletedEventHandler(object sender, GetConveniosComProfissionalDaAgendaAssociadoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosByGrupoPrecoCompletedEventHandler(object sender, GetPlanosByGrupoPrecoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConveniosByStatusCompletedEventHandler(object sender, GetConveniosByStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConveniosByPlanoFiltroCompletedEventHandler(object sender, GetConveniosByPlanoFiltroCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventHandler(object sender, GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosAndNaoCobertosCompletedEventHandler(object sender, GetPlanosAndNaoCobertosCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventHandler(object sender, GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetDadosCoberturaConvenioCompletedEventHandler(object sender, GetDadosCoberturaConvenioCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosAndNaoCobertosVariosExamesCompletedEventHandler(object sender, GetPlanosAndNaoCobertosVariosExamesCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetExcecoesByIdPlanoAndIdExameCompletedEventHandler(object sender, GetExcecoesByIdPlanoAndIdExameCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetPlanosByIdPlanoCompletedEventHandler(object sender, GetPlanosByIdPlanoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetCategoriasByIdConvenioCompletedEventHandler(object sender, GetCategoriasByIdConvenioCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConvenioPlanoLeftCopartCompletedEventHandler(object sender, GetConvenioPlanoLeftCopartCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConvenioPlanoLeftCopartByStatusCompletedEventHandler(object sender, GetConvenioPlanoLeftCopartByStatusCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventHandler(object sender, GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetCategoriasAndValorExameCompletedEventHandler(object sender, GetCategoriasAndValorExameCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetCategoriasAndValorExameAgendaCompletedEventHandler(object sender, GetCategoriasAndValorExameAgendaCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetIdTabelaCompletedEventHandler(object sender, GetIdTabelaCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetIdTabelaConsultaCompletedEventHandler(object sender, GetIdTabelaConsultaCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConveniosAtivosForTabelaPrecoCompletedEventHandler(object sender, GetConveniosAtivosForTabelaPrecoCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    public delegate void GetConvenioConsultaPrecoERegrasCompletedEventHandler(object sender, GetConvenioConsultaPrecoERegrasCompletedEventArgs e);

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds the values returned by the Consulta call; only element 0 is ever read, and only
        /// through Result.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Exception, cancellation flag and userState go to AsyncCompletedEventArgs, where Error,
        /// Cancelled and UserState expose them without throwing. Being internal, only this assembly
        /// can build one.
        /// </summary>
        internal ConsultaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DTO Result {
            get {
                // Runs before results is indexed, so results is never touched when the call failed
                // or was cancelled. A failure throws TargetInvocationException wrapping Error, and
                // Error is checked first. A cancellation throws InvalidOperationException.
                // Handlers should test e.Error and e.Cancelled before reading Result.
                this.RaiseExceptionIfNecessary();
                // A reference cast: a null element comes back as null, and an element of another
                // type throws InvalidCastException.
                return ((DTO)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AlteraStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Result array for AlteraStatus; element 0 is read only after the error check passes.
        /// </summary>
        private object[] results;
        
        internal AlteraStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the array reference as given, with no copy, so later changes to that array
            // show through Result.
            this.results = results;
        }
        
        /// <remarks/>
        public DTO Result {
            // Nothing is cached: every read of Result repeats the error check and the cast.
            get {
                this.RaiseExceptionIfNecessary();
                // Same DTO type as Consulta. An empty array would throw IndexOutOfRangeException
                // here, and a null one NullReferenceException.
                return ((DTO)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Values from GetPlanos; here element 0 is typed only as a plain DataTable.
        /// </summary>
        private object[] results;
        
        internal GetPlanosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The constructor only stores; no check on length or content happens until Result is
            // read.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                // A cancelled GetPlanos call throws InvalidOperationException here even if results
                // was filled, so Cancelled wins over any data.
                this.RaiseExceptionIfNecessary();
                // Cast to System.Data.DataTable, so any table type derived from it also passes. A
                // null element yields null rather than an empty table.
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosAtivosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetPlanosAtivos; the typed table sits at index 0.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// userState comes back unchanged as UserState, which lets a caller with several
        /// GetPlanosAtivos calls in flight tell the completions apart.
        /// </summary>
        internal GetPlanosAtivosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                // Throws before the cast when Error is set, so a handler that reads Result without
                // checking e.Error gets the server or transport failure as a
                // TargetInvocationException.
                this.RaiseExceptionIfNecessary();
                // Requires a dsConvenioPlano.ConvenioPlanoDataTable: a plain DataTable, even with
                // identical columns, throws InvalidCastException.
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosAtivosFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of the filtered GetPlanosAtivos call; index 0 holds the plan table.
        /// </summary>
        private object[] results;
        
        internal GetPlanosAtivosFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference stored as is; Result reads it lazily, so an array filled after
            // construction is still seen.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                // Error is tested before Cancelled, so a call that both failed and was cancelled
                // surfaces as TargetInvocationException.
                this.RaiseExceptionIfNecessary();
                // Same ConvenioPlanoDataTable type as GetPlanosAtivos, so both results can be
                // handled by the same code.
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosByIdConvenioAndStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Returned values for GetPlanosByIdConvenioAndStatus; only index 0 matters to this class.
        /// </summary>
        private object[] results;
        
        internal GetPlanosByIdConvenioAndStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // No validation here: a null or empty array is accepted and fails only when Result is
            // read on a successful completion.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                // Guard first, cast second: swapping them would turn a reported failure into a
                // NullReferenceException or InvalidCastException.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoDataTable; null passes through as null, and any other table
                // type throws InvalidCastException.
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosByIdConvenioAndStatusFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of the filtered GetPlanosByIdConvenioAndStatus call, kept untouched until Result
        /// is read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Error, cancellation and state are handed straight to the base class; this class adds
        /// only the results array.
        /// </summary>
        internal GetPlanosByIdConvenioAndStatusFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                // Every read re-runs the check, so reading Result twice on a failed call throws
                // twice.
                this.RaiseExceptionIfNecessary();
                // Returns the element itself, not a copy, so edits made by one handler are seen by
                // every later reader of Result.
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosByIdConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Holds GetPlanosByIdConvenio's return values, with the plan table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetPlanosByIdConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array is shared with whoever created these arguments; nothing here prevents it
            // from being changed later.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                // Throws on error or cancellation instead of returning null, so a null Result only
                // ever means the element itself was null.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoDataTable, the same table type used by the other plan
                // queries above.
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class InsertNovoTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Return values of InsertNovoTipoAtendimento; index 0 holds a boxed int.
        /// </summary>
        private object[] results;
        
        internal InsertNovoTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without inspection, so a wrong element type is found only when Result is
            // read.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Checked before unboxing, so a failed insert reports its exception instead of a
                // NullReferenceException from unboxing.
                this.RaiseExceptionIfNecessary();
                // Unboxes to int: a null element throws NullReferenceException, and a boxed value
                // of another numeric type, such as long, throws InvalidCastException even when the
                // number would fit.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Return values of UpdateTipoAtendimento, with the int result at index 0.
        /// </summary>
        private object[] results;
        
        internal UpdateTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Same array reference as passed in; no copy is taken.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // A cancelled update throws InvalidOperationException here, so Cancelled must be
                // checked before reading the int.
                this.RaiseExceptionIfNecessary();
                // Exact unboxing to int; because the property is not nullable there is no way to
                // return "no value", and a null element throws.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateStatusTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Values returned by UpdateStatusTipoAtendimento; element 0 is unboxed as int.
        /// </summary>
        private object[] results;
        
        internal UpdateStatusTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept as given for Result to index later.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // On an Error the exception is rethrown wrapped, and the original stays reachable
                // through InnerException or through e.Error directly.
                this.RaiseExceptionIfNecessary();
                // A boxed short or long at index 0 throws InvalidCastException, since unboxing
                // needs exactly int.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTipoAtendimentoByIdCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetTipoAtendimentoById, holding a TipoAtendimentoDataTable at index 0.
        /// </summary>
        private object[] results;
        
        internal GetTipoAtendimentoByIdCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Captured once at construction; Result never replaces or clears it.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.TipoAtendimentoDataTable Result {
            get {
                // No result is produced on failure or cancellation; the property throws instead.
                this.RaiseExceptionIfNecessary();
                // Cast to dsConvenioPlano.TipoAtendimentoDataTable; a null element returns null,
                // not an empty table, so callers reading Rows must handle null.
                return ((dsConvenioPlano.TipoAtendimentoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetTipoAtendimento, using the same table type as the ById lookup.
        /// </summary>
        private object[] results;
        
        internal GetTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only stores the reference; all checking happens in Result.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.TipoAtendimentoDataTable Result {
            get {
                // Re-checked on each read, so caching Result in a local avoids repeated checks but
                // not the first one.
                this.RaiseExceptionIfNecessary();
                // Returns the typed TipoAtendimentoDataTable itself; a plain DataTable at index 0
                // throws InvalidCastException.
                return ((dsConvenioPlano.TipoAtendimentoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConvenioPlanosPorIdTipoAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Return values of GetConvenioPlanosPorIdTipoAtendimento; the link table is element 0.
        /// </summary>
        private object[] results;
        
        internal GetConvenioPlanosPorIdTipoAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as is; the base class holds the exception and cancellation state.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable Result {
            get {
                // Failures surface here as TargetInvocationException, and cancellation as
                // InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Needs a ConvenioPlanoTipoAtendimentoDataTable, a different type from both the
                // plan table and the attendance-type table.
                return ((dsConvenioPlano.ConvenioPlanoTipoAtendimentoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManterPlanosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Return values of ManterPlanos; index 0 holds the int it returns.
        /// </summary>
        private object[] results;
        
        internal ManterPlanosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference kept without copying or checking length.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Called ahead of unboxing so an error or cancellation is raised rather than a
                // cast failure.
                this.RaiseExceptionIfNecessary();
                // Unboxes exactly int; a missing (null) value throws NullReferenceException and a
                // different boxed type throws InvalidCastException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManterCategoriasCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Values returned by ManterCategorias, read at index 0 as an int.
        /// </summary>
        private object[] results;
        
        internal ManterCategoriasCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // The array belongs to the caller; this class never writes to it.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Each read of Result re-runs this check, so handlers should read e.Error first.
                this.RaiseExceptionIfNecessary();
                // Same int unboxing as the other Manter results: only a boxed int succeeds.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManterExcecoesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Return values of ManterExcecoes, with the int at index 0.
        /// </summary>
        private object[] results;
        
        internal ManterExcecoesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without inspection; an empty array throws IndexOutOfRangeException only on a
            // successful Result read.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // Error takes precedence over Cancelled in this check.
                this.RaiseExceptionIfNecessary();
                // Unboxing needs the exact int type; a null element fails with
                // NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManterNaoCobertosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// ManterNaoCobertos return values; only index 0 is used.
        /// </summary>
        private object[] results;
        
        internal ManterNaoCobertosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept by reference for the Result getter below.
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                // A failed call has its exception rethrown here on every read.
                this.RaiseExceptionIfNecessary();
                // Unboxes int; as with the other Manter results, the property cannot express a
                // missing value.
                return ((int)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetExcecoesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetExcecoes, whose table sits at index 0.
        /// </summary>
        private object[] results;
        
        internal GetExcecoesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Only stores; Error, Cancelled and UserState come from the base class.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable Result {
            get {
                // Throws when the call failed or was cancelled, before results is touched.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoExcecaoExtDataTable, the Ext variant;
                // GetExcecoesByIdPlanoAndIdExame returns the non-Ext
                // ConvenioPlanoExcecaoDataTable, and the two are not interchangeable.
                return ((dsConvenioPlano.ConvenioPlanoExcecaoExtDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNaoCobertosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Values from GetNaoCobertos, with the table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetNaoCobertosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as passed; no copy is made.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ExameNaoCobertoExtDataTable Result {
            get {
                // Reading Result on a cancelled call throws InvalidOperationException.
                this.RaiseExceptionIfNecessary();
                // Expects the Ext variant ExameNaoCobertoExtDataTable;
                // GetExameNaoCobertoByIdExameAndIdConvenioAndStatus uses the plain
                // ExameNaoCobertoDataTable instead.
                return ((dsConvenioPlano.ExameNaoCobertoExtDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCategoriasCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetCategorias; element 0 is the category table.
        /// </summary>
        private object[] results;
        
        internal GetCategoriasCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference kept; all checks are deferred to Result.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoCopartDataTable Result {
            get {
                // The guard means Result never returns partial data from a failed call.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoCopartDataTable, the same type GetCategoriasByIdConvenio
                // returns; null passes through as null.
                return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetEmiteNFiscalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetEmiteNFiscal return values, with a string at index 0.
        /// </summary>
        private object[] results;
        
        internal GetEmiteNFiscalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored by reference for Result.
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                // Error or cancellation throws here, so a null Result is never a failure signal.
                this.RaiseExceptionIfNecessary();
                // A string cast: a null element stays null, and an element of another type, even a
                // number, throws InvalidCastException rather than being converted.
                return ((string)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosRelacionadosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetPlanosRelacionados; index 0 holds a whole DataSet, not a single table.
        /// </summary>
        private object[] results;
        
        internal GetPlanosRelacionadosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept as given; the DataSet's tables are not inspected here.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws on Error (wrapped) or on Cancelled before the DataSet is returned.
                this.RaiseExceptionIfNecessary();
                // Cast to System.Data.DataSet, so typed DataSet subclasses also pass; a null
                // element returns null.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConveniosAtivosEInativosFaturamentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetConveniosAtivosEInativosFaturamento, with the billing table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetConveniosAtivosEInativosFaturamentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without a copy.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioFaturamentoDataTable Result {
            get {
                // The check keeps a failed call from being mistaken for an empty or null table.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioFaturamentoDataTable, a type distinct from the ConvenioDataTable
                // used by the other Convenio queries.
                return ((dsConvenioPlano.ConvenioFaturamentoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConveniosAtivosFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of the filtered GetConveniosAtivos call; index 0 is the table.
        /// </summary>
        private object[] results;
        
        internal GetConveniosAtivosFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Array reference stored for later reading.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                // Rethrows Error wrapped in TargetInvocationException; e.Error holds the unwrapped
                // exception.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioDataTable, shared with GetConveniosAtivos, GetConveniosByStatus
                // and the other Convenio lists.
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConveniosAtivosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetConveniosAtivos results; element 0 is the Convenio table.
        /// </summary>
        private object[] results;
        
        internal GetConveniosAtivosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference stored; Result reads index 0 each time it is called.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                // Runs on every read, so a cancelled call throws whenever Result is accessed.
                this.RaiseExceptionIfNecessary();
                // Returns the ConvenioDataTable instance itself, shared by every handler that
                // reads Result.
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConveniosComProfissionalDaAgendaAssociadoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetConveniosComProfissionalDaAgendaAssociado, with the table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetConveniosComProfissionalDaAgendaAssociadoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as passed in; nothing is validated here.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                // Must precede the indexing; on failure results may hold nothing usable.
                this.RaiseExceptionIfNecessary();
                // Same ConvenioDataTable cast as the other Convenio queries; a null element yields
                // null.
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosByGrupoPrecoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetPlanosByGrupoPreco return values; index 0 holds the plan table.
        /// </summary>
        private object[] results;
        
        internal GetPlanosByGrupoPrecoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Keeps the caller's array without copying.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                // An error or cancellation throws here rather than returning null.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoDataTable, the same plan table type used by GetPlanosAtivos
                // and the ById plan lookups.
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConveniosByStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetConveniosByStatus, with the Convenio table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetConveniosByStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference stored for Result.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                // Error is checked before Cancelled; either one throws.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioDataTable; any other element type throws InvalidCastException.
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConveniosByPlanoFiltroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetConveniosByPlanoFiltro; element 0 is the Convenio table.
        /// </summary>
        private object[] results;
        
        internal GetConveniosByPlanoFiltroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as is.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioDataTable Result {
            get {
                // Keeps failed or cancelled calls from reaching the cast.
                this.RaiseExceptionIfNecessary();
                // Another ConvenioDataTable result, so code written for one Convenio list accepts
                // this one too.
                return ((dsConvenioPlano.ConvenioDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Values from GetExameNaoCobertoByIdExameAndIdConvenioAndStatus; index 0 holds the table.
        /// </summary>
        private object[] results;
        
        internal GetExameNaoCobertoByIdExameAndIdConvenioAndStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference stored without inspection.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ExameNaoCobertoDataTable Result {
            get {
                // Throws for an error or cancellation before results is indexed.
                this.RaiseExceptionIfNecessary();
                // Cast to the plain ExameNaoCobertoDataTable, not the Ext type returned by
                // GetNaoCobertos; mixing them throws InvalidCastException.
                return ((dsConvenioPlano.ExameNaoCobertoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosAndNaoCobertosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetPlanosAndNaoCobertos results; index 0 holds a DataSet carrying several tables.
        /// </summary>
        private object[] results;
        
        internal GetPlanosAndNaoCobertosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept by reference; the DataSet is not examined here.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Any failure is rethrown before the DataSet is handed out.
                this.RaiseExceptionIfNecessary();
                // Cast to DataSet; a null element returns null, so callers must check before
                // reading Tables.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetPlanosAndNaoCobertosValidandoIdTabela, with a DataSet at index 0.
        /// </summary>
        private object[] results;
        
        internal GetPlanosAndNaoCobertosValidandoIdTabelaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without copying.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // The check precedes indexing so results is never read after a failure.
                this.RaiseExceptionIfNecessary();
                // Cast to DataSet, the same type as GetPlanosAndNaoCobertos returns.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDadosCoberturaConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetDadosCoberturaConvenio results; element 0 is a DataSet.
        /// </summary>
        private object[] results;
        
        internal GetDadosCoberturaConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference stored for the Result getter.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Cancelled calls throw InvalidOperationException and failed ones
                // TargetInvocationException.
                this.RaiseExceptionIfNecessary();
                // Returns the DataSet instance itself; changes made by one reader are seen by the
                // next.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosAndNaoCobertosVariosExamesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetPlanosAndNaoCobertosVariosExames, a DataSet at index 0.
        /// </summary>
        private object[] results;
        
        internal GetPlanosAndNaoCobertosVariosExamesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept as given.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Repeats on every read of Result, with no caching.
                this.RaiseExceptionIfNecessary();
                // Cast to DataSet, matching the single-exam GetPlanosAndNaoCobertos result.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetExcecoesByIdPlanoAndIdExameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetExcecoesByIdPlanoAndIdExame; index 0 is the exception table.
        /// </summary>
        private object[] results;
        
        internal GetExcecoesByIdPlanoAndIdExameCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Array stored by reference.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoExcecaoDataTable Result {
            get {
                // Failures and cancellations throw here before the cast.
                this.RaiseExceptionIfNecessary();
                // Cast to the non-Ext ConvenioPlanoExcecaoDataTable, unlike GetExcecoes, which
                // returns the Ext variant.
                return ((dsConvenioPlano.ConvenioPlanoExcecaoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPlanosByIdPlanoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetPlanosByIdPlano return values; element 0 is the plan table.
        /// </summary>
        private object[] results;
        
        internal GetPlanosByIdPlanoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without a copy.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoDataTable Result {
            get {
                // The guard turns a failed lookup into an exception instead of a null.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoDataTable; a null element returns null.
                return ((dsConvenioPlano.ConvenioPlanoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCategoriasByIdConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetCategoriasByIdConvenio, with the table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetCategoriasByIdConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept by reference for Result.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoCopartDataTable Result {
            get {
                // Throws on error or cancellation, with Error checked first.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoCopartDataTable, the same type as GetCategorias.
                return ((dsConvenioPlano.ConvenioPlanoCopartDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConvenioPlanoLeftCopartCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetConvenioPlanoLeftCopart; element 0 is the table.
        /// </summary>
        private object[] results;
        
        internal GetConvenioPlanoLeftCopartCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as is.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable Result {
            get {
                // Runs before the index so a failed call never reaches the cast.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoLeftCopartDataTable, which differs from the
                // ConvenioPlanoCopartDataTable returned by the Categorias calls.
                return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConvenioPlanoLeftCopartByStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetConvenioPlanoLeftCopartByStatus, with the table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetConvenioPlanoLeftCopartByStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference kept without inspection.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable Result {
            get {
                // Each read repeats the check.
                this.RaiseExceptionIfNecessary();
                // Same ConvenioPlanoLeftCopartDataTable type as the unfiltered call.
                return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetConvenioPlanoLeftCopartByStatusAndIdConvenio results; index 0 is the table.
        /// </summary>
        private object[] results;
        
        internal GetConvenioPlanoLeftCopartByStatusAndIdConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored by reference.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioPlanoLeftCopartDataTable Result {
            get {
                // A cancelled or failed call throws here.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioPlanoLeftCopartDataTable; a plain DataTable throws
                // InvalidCastException.
                return ((dsConvenioPlano.ConvenioPlanoLeftCopartDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCategoriasAndValorExameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetCategoriasAndValorExame; a DataSet sits at index 0.
        /// </summary>
        private object[] results;
        
        internal GetCategoriasAndValorExameCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept as passed.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // The check ensures a DataSet is returned only for a completed, uncancelled call.
                this.RaiseExceptionIfNecessary();
                // Cast to DataSet; null stays null.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCategoriasAndValorExameAgendaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetCategoriasAndValorExameAgenda results, a DataSet at index 0.
        /// </summary>
        private object[] results;
        
        internal GetCategoriasAndValorExameAgendaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference stored.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataSet Result {
            get {
                // Throws on error or cancellation before indexing.
                this.RaiseExceptionIfNecessary();
                // Cast to DataSet, like the non-Agenda call.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIdTabelaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetIdTabela; index 0 holds a boxed short or null.
        /// </summary>
        private object[] results;
        
        internal GetIdTabelaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored as given.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Nullable<short> Result {
            get {
                // Failure throws here, so a null Result means the element itself was null, not
                // that the call failed.
                this.RaiseExceptionIfNecessary();
                // Unboxes to Nullable<short>: a null element gives a Result with HasValue false, a
                // boxed short gives its value, and a boxed int throws InvalidCastException because
                // unboxing needs the exact type.
                return ((System.Nullable<short>)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetIdTabelaConsultaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetIdTabelaConsulta results; index 0 is a boxed short or null.
        /// </summary>
        private object[] results;
        
        internal GetIdTabelaConsultaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Reference kept for Result.
            this.results = results;
        }
        
        /// <remarks/>
        public System.Nullable<short> Result {
            get {
                // Error is checked before Cancelled.
                this.RaiseExceptionIfNecessary();
                // Same Nullable<short> unboxing as GetIdTabela; only a boxed short or null
                // succeeds.
                return ((System.Nullable<short>)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConveniosAtivosForTabelaPrecoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// Results of GetConveniosAtivosForTabelaPreco, with the table at index 0.
        /// </summary>
        private object[] results;
        
        internal GetConveniosAtivosForTabelaPrecoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Stored without a copy.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioTabelaPrecoDataTable Result {
            get {
                // A failed call throws here instead of returning a table.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioTabelaPrecoDataTable, a type distinct from ConvenioDataTable
                // despite both listing active Convenios.
                return ((dsConvenioPlano.ConvenioTabelaPrecoDataTable)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetConvenioConsultaPrecoERegrasCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        
        /// <summary>
        /// GetConvenioConsultaPrecoERegras results; element 0 is the price-and-rules table.
        /// </summary>
        private object[] results;
        
        internal GetConvenioConsultaPrecoERegrasCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            // Kept by reference until Result reads it.
            this.results = results;
        }
        
        /// <remarks/>
        public dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable Result {
            get {
                // The last guard of this kind: error or cancellation throws before the array is
                // touched.
                this.RaiseExceptionIfNecessary();
                // Cast to ConvenioConsultaPrecoERegrasDataTable; a null element returns null, and
                // any other type throws InvalidCastException.
                return ((dsConvenioPlano.ConvenioConsultaPrecoERegrasDataTable)(this.results[0]));
            }
        }
    }

}
