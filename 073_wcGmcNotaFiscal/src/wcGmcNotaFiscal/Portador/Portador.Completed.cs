// The *CompletedEventHandler delegates and *CompletedEventArgs of the proxy (generated form), written from the proxy that raises them.
namespace wcGmcNotaFiscal.Portador {
    /// <summary>
    /// Handlers of this type receive the sender and an AlteraStatusCompletedEventArgs. The outcome
    /// is read through e.Result, which throws if the call failed or was cancelled, so a handler
    /// that must not throw checks e.Error and e.Cancelled first.
    /// </summary>
    public delegate void AlteraStatusCompletedEventHandler(object sender, AlteraStatusCompletedEventArgs e);
    public partial class AlteraStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the raw outcome values of the call. Only element 0 is ever read. The array is kept
        /// by reference, so a later write into it by whoever built it shows through Result.
        /// </summary>
        private object[] results;
        /// <summary>
        /// Internal, so only code in this assembly can create these args. Exception, cancelled and
        /// userState go to the base class, which exposes them as Error, Cancelled and UserState.
        /// Results is never read when either of the first two marks a failure.
        /// </summary>
        internal AlteraStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                // Runs before the array is touched. It throws TargetInvocationException wrapping
                // Error when Error is set, otherwise InvalidOperationException when Cancelled is
                // true. Because this check comes first, a null or empty results array from a
                // failed call never turns into an unrelated NullReferenceException or
                // IndexOutOfRangeException.
                this.RaiseExceptionIfNecessary();
                // Reference cast of element 0. A null element yields null, an element of another
                // type throws InvalidCastException, and an empty array throws
                // IndexOutOfRangeException. Nothing is cached, so every read of Result repeats the
                // check and the cast.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// A method attached with this type can read e.Result only once the call has ended. e.UserState
    /// returns the object supplied when the call was started, which lets one handler tell
    /// overlapping calls of this operation apart.
    /// </summary>
    public delegate void ConsultaCategoriaRegistroCompletedEventHandler(object sender, ConsultaCategoriaRegistroCompletedEventArgs e);
    public partial class ConsultaCategoriaRegistroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Assigned once in the constructor and never reassigned. Apart from what the base class
        /// keeps, these args hold no other state.
        /// </summary>
        private object[] results;
        internal ConsultaCategoriaRegistroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Read-only, with no setter, so a handler cannot swap the outcome for another value. Each
        /// read runs the two steps below again, so reading it twice after a failure throws twice.
        /// </summary>
        public DTO Result {
            get {
                // A failed call makes every access of Result throw, including one made only for
                // logging. Reading Error directly is the way to inspect the failure without an
                // exception.
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Each operation has its own delegate and args type, so a handler written for one operation
    /// cannot be attached to another operation's event by mistake. A method whose second parameter
    /// is AsyncCompletedEventArgs can still be attached to any of them through parameter
    /// contravariance, but it then has no Result to read.
    /// </summary>
    public delegate void ConsultaClinicaDetalheCompletedEventHandler(object sender, ConsultaClinicaDetalheCompletedEventArgs e);
    public partial class ConsultaClinicaDetalheCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The arguments are not checked. A null results with no exception and cancelled false is
        /// accepted here and fails only later, when Result indexes into it and throws
        /// NullReferenceException.
        /// </summary>
        internal ConsultaClinicaDetalheCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results = { d }, where d is a DTO instance, Result returns d. With results
                // = { null } it returns null without error, so a handler that uses the value needs
                // its own null check.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaConvenioClinica. As with the other handlers, the sender
    /// argument is whatever object raised the event, and nothing in these args depends on it.
    /// </summary>
    public delegate void ConsultaConvenioClinicaCompletedEventHandler(object sender, ConsultaConvenioClinicaCompletedEventArgs e);
    public partial class ConsultaConvenioClinicaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The same four-value contract as the other args. Results carries the payload, and the
        /// remaining three only describe how the call ended.
        /// </summary>
        internal ConsultaConvenioClinicaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Only index 0 counts. With results = { a, b }, Result returns a and b is never
                // looked at.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaConvenioDetalhe. Its args give a DTO in Result and are built
    /// the same way as the ones above.
    /// </summary>
    public delegate void ConsultaConvenioDetalheCompletedEventHandler(object sender, ConsultaConvenioDetalheCompletedEventArgs e);
    public partial class ConsultaConvenioDetalheCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Private, so the payload can be reached only through Result and therefore only after the
        /// failure check has passed.
        /// </summary>
        private object[] results;
        internal ConsultaConvenioDetalheCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Typed as DTO, which shares one result type with many other operations in this file. The
        /// args type, not the result type, tells these operations apart.
        /// </summary>
        public DTO Result {
            get {
                // When the call was cancelled and the base also holds an error, the error wins.
                // TargetInvocationException is thrown, not InvalidOperationException, because
                // Error is checked before Cancelled.
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaEspecialidade. A handler attached here gets these args once
    /// per completed call.
    /// </summary>
    public delegate void ConsultaEspecialidadeCompletedEventHandler(object sender, ConsultaEspecialidadeCompletedEventArgs e);
    public partial class ConsultaEspecialidadeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The parameters arrive in a fixed order: results, exception, cancelled, userState.
        /// Passing an exception in the cancelled position would not compile, but two object arrays
        /// could be swapped without any compiler error.
        /// </summary>
        internal ConsultaEspecialidadeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast is checked at run time. A value whose run-time type is not DTO or
                // derived from it throws InvalidCastException here, after the failure check has
                // already passed.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaFornecedorDetalhe. Its result is a DTO, like most of the
    /// Consulta operations above.
    /// </summary>
    public delegate void ConsultaFornecedorDetalheCompletedEventHandler(object sender, ConsultaFornecedorDetalheCompletedEventArgs e);
    public partial class ConsultaFornecedorDetalheCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaFornecedorDetalheCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // The array reference is stored and not copied, which follows from arrays being
            // reference types. The args and their creator share the same storage.
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Two handlers reading Result from the same args each get element 0 as it stands
                // at the moment of the read, since nothing is snapshotted in the constructor.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaMedicoAssistente. Any number of handlers can be combined on
    /// one event of this delegate type, and each one receives the same args instance.
    /// </summary>
    public delegate void ConsultaMedicoAssistenteCompletedEventHandler(object sender, ConsultaMedicoAssistenteCompletedEventArgs e);
    public partial class ConsultaMedicoAssistenteCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// The base constructor runs before results is assigned. Only this class's field is set in
        /// the body, and the base values stay fixed for the life of the args.
        /// </summary>
        internal ConsultaMedicoAssistenteCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                // Throws only for failure or cancellation. A successful call with a null payload
                // passes this line and reaches the cast.
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaMedicoAssistenteDetalhe, the detail form next to the
    /// ConsultaMedicoAssistente handler just above. The two have separate args types even though
    /// both return DTO.
    /// </summary>
    public delegate void ConsultaMedicoAssistenteDetalheCompletedEventHandler(object sender, ConsultaMedicoAssistenteDetalheCompletedEventArgs e);
    public partial class ConsultaMedicoAssistenteDetalheCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaMedicoAssistenteDetalheCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A DTO payload that is the same type as the sibling operation's. A handler may treat both
        /// alike, but it must be attached through the matching delegate type.
        /// </summary>
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaOrientacaoDoProfissional. This is the first operation here
    /// whose payload is a string and not a DTO.
    /// </summary>
    public delegate void ConsultaOrientacaoDoProfissionalCompletedEventHandler(object sender, ConsultaOrientacaoDoProfissionalCompletedEventArgs e);
    public partial class ConsultaOrientacaoDoProfissionalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaOrientacaoDoProfissionalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// String result. Element 0 must be a string or null, and anything else fails the cast
        /// below.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null element gives back null, because a reference cast of null always
                // succeeds. A boxed number in element 0, for example 7, throws
                // InvalidCastException and is not converted to text.
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaParticipaNotificacao. Its payload is an untyped
    /// System.Data.DataTable.
    /// </summary>
    public delegate void ConsultaParticipaNotificacaoCompletedEventHandler(object sender, ConsultaParticipaNotificacaoCompletedEventArgs e);
    public partial class ConsultaParticipaNotificacaoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaParticipaNotificacaoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Declared as the general DataTable type, so any table instance passes the cast, including
        /// a typed subclass. It fails only when element 0 is not a DataTable at all, for example a
        /// DataSet that contains one.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The returned table is the element itself. Rows a handler adds or removes change
                // the table held in results, and a later read of Result sees those changes.
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaPortador, one of several Portador lookups in this file that
    /// return a DTO.
    /// </summary>
    public delegate void ConsultaPortadorCompletedEventHandler(object sender, ConsultaPortadorCompletedEventArgs e);
    public partial class ConsultaPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        /// <summary>
        /// Like every constructor here, it stores results before any handler can run, so Result
        /// never sees an unassigned field.
        /// </summary>
        internal ConsultaPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                // When an exception is raised here, the original error is reached through the
                // thrown exception's InnerException, or through Error before Result is read.
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaPortadorDetalhe, the detail lookup alongside
    /// ConsultaPortador. The two share the DTO payload type.
    /// </summary>
    public delegate void ConsultaPortadorDetalheCompletedEventHandler(object sender, ConsultaPortadorDetalheCompletedEventArgs e);
    public partial class ConsultaPortadorDetalheCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaPortadorDetalheCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The result of a run-time cast to DTO. A call that returned something else is
                // reported here, at read time, and not when the args are created.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaProfissional. Its args expose a DTO.
    /// </summary>
    public delegate void ConsultaProfissionalCompletedEventHandler(object sender, ConsultaProfissionalCompletedEventArgs e);
    public partial class ConsultaProfissionalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaProfissionalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            // Reference assignment only. Replacing the field later is impossible because nothing
            // outside the constructor writes it.
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The cast does not convert a value of another type into a DTO. It can only
                // confirm the type of the stored element or throw.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaProfissionalDetalhe. Its args have the same layout as those
    /// of ConsultaProfissional.
    /// </summary>
    public delegate void ConsultaProfissionalDetalheCompletedEventHandler(object sender, ConsultaProfissionalDetalheCompletedEventArgs e);
    public partial class ConsultaProfissionalDetalheCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaProfissionalDetalheCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                // Reached on every read. A handler that needs Result several times can store it in
                // a local variable and so avoid repeating the check and the cast.
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaRecurso, the last of the Consulta operations whose payload is
    /// a DTO.
    /// </summary>
    public delegate void ConsultaRecursoCompletedEventHandler(object sender, ConsultaRecursoCompletedEventArgs e);
    public partial class ConsultaRecursoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaRecursoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// A DTO payload. A handler that needs the outcome only on success can read this inside a
        /// try block, or branch on Error being null.
        /// </summary>
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaTabela. Its args follow the same shape and carry a DTO.
    /// </summary>
    public delegate void ConsultaTabelaCompletedEventHandler(object sender, ConsultaTabelaCompletedEventArgs e);
    public partial class ConsultaTabelaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaTabelaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 becomes the DTO result. An array of any length from one up is
                // accepted, and anything past index 0 is ignored.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for ConsultaUF. The args type is fixed by the delegate signature, so
    /// attached handlers always receive a ConsultaUFCompletedEventArgs.
    /// </summary>
    public delegate void ConsultaUFCompletedEventHandler(object sender, ConsultaUFCompletedEventArgs e);
    public partial class ConsultaUFCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaUFCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // With results = { x } and a successful call, this returns x cast to DTO. With
                // results = {} and a successful call, it throws IndexOutOfRangeException.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Uses the base AsyncCompletedEventArgs directly and has no derived args class or Result, so
    /// this operation reports completion only. A handler learns of failure solely from e.Error and
    /// e.Cancelled, and nothing in these args throws for it.
    /// </summary>
    public delegate void DeletarConvenioClinicaCompletedEventHandler(object sender, global::System.ComponentModel.AsyncCompletedEventArgs e);
    /// <summary>
    /// Completion handler for DeleteProfissionalConvenio. Unlike DeletarConvenioClinica just above,
    /// it has its own args type that carries an int.
    /// </summary>
    public delegate void DeleteProfissionalConvenioCompletedEventHandler(object sender, DeleteProfissionalConvenioCompletedEventArgs e);
    public partial class DeleteProfissionalConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteProfissionalConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Integer result. Because int is a value type, element 0 has to hold a boxed int for the
        /// cast below to succeed.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxing needs a boxed int of exactly that type. A boxed long 5L or a boxed
                // short throws InvalidCastException even though 5 fits in an int, and a null
                // element throws NullReferenceException instead of giving 0.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetClinica. It is the first here whose payload is a typed table from
    /// dsPortador.
    /// </summary>
    public delegate void GetClinicaCompletedEventHandler(object sender, GetClinicaCompletedEventArgs e);
    public partial class GetClinicaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Typed as dsPortador.ClinicaDataTable, so a handler gets the typed table and its columns
        /// without casting.
        /// </summary>
        public dsPortador.ClinicaDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Succeeds only for an instance of dsPortador.ClinicaDataTable or a subclass of
                // it. A plain System.Data.DataTable with identical columns still throws
                // InvalidCastException.
                return ((dsPortador.ClinicaDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetClinicaByIdEmpresa, whose result uses a different typed table than
    /// GetClinica.
    /// </summary>
    public delegate void GetClinicaByIdEmpresaCompletedEventHandler(object sender, GetClinicaByIdEmpresaCompletedEventArgs e);
    public partial class GetClinicaByIdEmpresaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicaByIdEmpresaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Its payload is dsPortador.ClinicaByIdEmpresaDataTable and not ClinicaDataTable, so code
        /// written against one of these tables cannot take the other's result without changes.
        /// </summary>
        public dsPortador.ClinicaByIdEmpresaDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.ClinicaByIdEmpresaDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetClinicaExcecao. Its payload type, PortadorExcecaoDataTable, is
    /// shared with GetExcecaoPortador and GetPortadorExcecaoCompleted.
    /// </summary>
    public delegate void GetClinicaExcecaoCompletedEventHandler(object sender, GetClinicaExcecaoCompletedEventArgs e);
    public partial class GetClinicaExcecaoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicaExcecaoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The same typed table as the other Excecao results. A helper that takes
        /// dsPortador.PortadorExcecaoDataTable can process the Result of all three.
        /// </summary>
        public dsPortador.PortadorExcecaoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.PortadorExcecaoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetClinicaJoinPortador. The ByStatus variant below has a separate
    /// delegate but returns the same table type.
    /// </summary>
    public delegate void GetClinicaJoinPortadorCompletedEventHandler(object sender, GetClinicaJoinPortadorCompletedEventArgs e);
    public partial class GetClinicaJoinPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicaJoinPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The table type is dsPortador.ClinicaExtDataTable. It is the same as in the ByStatus
        /// variant, so one processing method can serve both handlers.
        /// </summary>
        public dsPortador.ClinicaExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.ClinicaExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetClinicaJoinPortadorByStatus. It must be a distinct delegate
    /// because its args type differs from the one used by GetClinicaJoinPortador.
    /// </summary>
    public delegate void GetClinicaJoinPortadorByStatusCompletedEventHandler(object sender, GetClinicaJoinPortadorByStatusCompletedEventArgs e);
    public partial class GetClinicaJoinPortadorByStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetClinicaJoinPortadorByStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.ClinicaExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same checked cast as the variant above. A null element gives null, and a
                // DataTable of any other class throws InvalidCastException.
                return ((dsPortador.ClinicaExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetConvenioJoinPortador. Like the Clinica pair, it has a ByStatus
    /// twin with the same result table.
    /// </summary>
    public delegate void GetConvenioJoinPortadorCompletedEventHandler(object sender, GetConvenioJoinPortadorCompletedEventArgs e);
    public partial class GetConvenioJoinPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioJoinPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Typed as dsPortador.ConvenioExtDataTable, the type shared with
        /// GetConvenioJoinPortadorByStatus.
        /// </summary>
        public dsPortador.ConvenioExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.ConvenioExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetConvenioJoinPortadorByStatus. Its args type is distinct, while its
    /// Result type matches GetConvenioJoinPortador.
    /// </summary>
    public delegate void GetConvenioJoinPortadorByStatusCompletedEventHandler(object sender, GetConvenioJoinPortadorByStatusCompletedEventArgs e);
    public partial class GetConvenioJoinPortadorByStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConvenioJoinPortadorByStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.ConvenioExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 has to be a ConvenioExtDataTable, or null.
                return ((dsPortador.ConvenioExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetConveniosNaoVinculadosAoProfissional. Its payload is a general
    /// DataTable and not one from dsPortador.
    /// </summary>
    public delegate void GetConveniosNaoVinculadosAoProfissionalCompletedEventHandler(object sender, GetConveniosNaoVinculadosAoProfissionalCompletedEventArgs e);
    public partial class GetConveniosNaoVinculadosAoProfissionalCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetConveniosNaoVinculadosAoProfissionalCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Declared as System.Data.DataTable, so a handler that wants typed column access must cast
        /// to a typed table itself, and that cast throws InvalidCastException if the table is not
        /// of that type.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetExcecaoPortador. Its args carry the same table type as
    /// GetClinicaExcecao.
    /// </summary>
    public delegate void GetExcecaoPortadorCompletedEventHandler(object sender, GetExcecaoPortadorCompletedEventArgs e);
    public partial class GetExcecaoPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetExcecaoPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.PortadorExcecaoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The checked cast to PortadorExcecaoDataTable. It runs only after the failure
                // check has passed.
                return ((dsPortador.PortadorExcecaoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetFornecedorJoinPortador. It starts a group of three Fornecedor
    /// operations that all return FornecedorExtDataTable.
    /// </summary>
    public delegate void GetFornecedorJoinPortadorCompletedEventHandler(object sender, GetFornecedorJoinPortadorCompletedEventArgs e);
    public partial class GetFornecedorJoinPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFornecedorJoinPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The same typed table as both GetFornecedorLike operations that follow.
        /// </summary>
        public dsPortador.FornecedorExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.FornecedorExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetFornecedorLikeFantasiaPesquisa. It differs from the Razao variant
    /// below only in its delegate and args types.
    /// </summary>
    public delegate void GetFornecedorLikeFantasiaPesquisaCompletedEventHandler(object sender, GetFornecedorLikeFantasiaPesquisaCompletedEventArgs e);
    public partial class GetFornecedorLikeFantasiaPesquisaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFornecedorLikeFantasiaPesquisaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.FornecedorExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns element 0 as a FornecedorExtDataTable. Element 1 and anything after it
                // are ignored.
                return ((dsPortador.FornecedorExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetFornecedorLikeRazaoPesquisa, the third member of the Fornecedor
    /// group.
    /// </summary>
    public delegate void GetFornecedorLikeRazaoPesquisaCompletedEventHandler(object sender, GetFornecedorLikeRazaoPesquisaCompletedEventArgs e);
    public partial class GetFornecedorLikeRazaoPesquisaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFornecedorLikeRazaoPesquisaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.FornecedorExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Reading this after a cancelled call throws InvalidOperationException from the
                // line above, so the cast is never reached.
                return ((dsPortador.FornecedorExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMAssistente. Its result is the MedicoAssistenteDataTable typed
    /// table.
    /// </summary>
    public delegate void GetMAssistenteCompletedEventHandler(object sender, GetMAssistenteCompletedEventArgs e);
    public partial class GetMAssistenteCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMAssistenteCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// dsPortador.MedicoAssistenteDataTable. This is a different class from the
        /// MedicoAssistenteDetalhesDataTable returned by several operations below.
        /// </summary>
        public dsPortador.MedicoAssistenteDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.MedicoAssistenteDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteByRegistro. Its result is a general DataTable,
    /// while the AndTipo variant below returns a typed table.
    /// </summary>
    public delegate void GetMedicoAssistenteByRegistroCompletedEventHandler(object sender, GetMedicoAssistenteByRegistroCompletedEventArgs e);
    public partial class GetMedicoAssistenteByRegistroCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteByRegistroCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// General DataTable. The AndTipo variant's Result is a typed table, so handlers for the
        /// two cannot share code typed to either one.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteByRegistroAndTipo, which returns
    /// MedicoAssistenteDetalhesDataTable.
    /// </summary>
    public delegate void GetMedicoAssistenteByRegistroAndTipoCompletedEventHandler(object sender, GetMedicoAssistenteByRegistroAndTipoCompletedEventArgs e);
    public partial class GetMedicoAssistenteByRegistroAndTipoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteByRegistroAndTipoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.MedicoAssistenteDetalhesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Checked cast to the Detalhes typed table. A plain DataTable in element 0 fails
                // here even though the general-table variant above would accept it.
                return ((dsPortador.MedicoAssistenteDetalhesDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteDetalhes. Despite the name, its payload is a
    /// general System.Data.DataTable and not MedicoAssistenteDetalhesDataTable.
    /// </summary>
    public delegate void GetMedicoAssistenteDetalhesCompletedEventHandler(object sender, GetMedicoAssistenteDetalhesCompletedEventArgs e);
    public partial class GetMedicoAssistenteDetalhesCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteDetalhesCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Declared as System.Data.DataTable, so any table instance passes the cast.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteGenerico. It returns a general DataTable, while
    /// the ByTipo variant below returns a typed table.
    /// </summary>
    public delegate void GetMedicoAssistenteGenericoCompletedEventHandler(object sender, GetMedicoAssistenteGenericoCompletedEventArgs e);
    public partial class GetMedicoAssistenteGenericoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteGenericoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// General DataTable. A null element passes as null.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteGenericoByTipo, whose payload is
    /// MedicoAssistenteDetalhesDataTable.
    /// </summary>
    public delegate void GetMedicoAssistenteGenericoByTipoCompletedEventHandler(object sender, GetMedicoAssistenteGenericoByTipoCompletedEventArgs e);
    public partial class GetMedicoAssistenteGenericoByTipoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteGenericoByTipoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.MedicoAssistenteDetalhesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 must be a MedicoAssistenteDetalhesDataTable or a subclass of it. Any
                // other DataTable throws InvalidCastException.
                return ((dsPortador.MedicoAssistenteDetalhesDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteLikeFantasiaPesquisa. Its result is the typed
    /// Detalhes table.
    /// </summary>
    public delegate void GetMedicoAssistenteLikeFantasiaPesquisaCompletedEventHandler(object sender, GetMedicoAssistenteLikeFantasiaPesquisaCompletedEventArgs e);
    public partial class GetMedicoAssistenteLikeFantasiaPesquisaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteLikeFantasiaPesquisaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Shares the MedicoAssistenteDetalhesDataTable type with the ByRegistroAndTipo,
        /// GenericoByTipo and LikeRazaoPesquisaAndTipo results.
        /// </summary>
        public dsPortador.MedicoAssistenteDetalhesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.MedicoAssistenteDetalhesDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteLikeRazaoPesquisa. Its payload is a general
    /// DataTable, unlike the AndTipo variant after it.
    /// </summary>
    public delegate void GetMedicoAssistenteLikeRazaoPesquisaCompletedEventHandler(object sender, GetMedicoAssistenteLikeRazaoPesquisaCompletedEventArgs e);
    public partial class GetMedicoAssistenteLikeRazaoPesquisaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteLikeRazaoPesquisaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// General table type, so no typed columns are available here without a further cast in the
        /// handler.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetMedicoAssistenteLikeRazaoPesquisaAndTipo, which returns the typed
    /// Detalhes table.
    /// </summary>
    public delegate void GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompletedEventHandler(object sender, GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompletedEventArgs e);
    public partial class GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMedicoAssistenteLikeRazaoPesquisaAndTipoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.MedicoAssistenteDetalhesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The checked cast to the typed table. It is never reached when Error is set.
                return ((dsPortador.MedicoAssistenteDetalhesDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorAndEnderecoByIdPortador. Its payload is
    /// EmpresaPortadorDataTable.
    /// </summary>
    public delegate void GetPortadorAndEnderecoByIdPortadorCompletedEventHandler(object sender, GetPortadorAndEnderecoByIdPortadorCompletedEventArgs e);
    public partial class GetPortadorAndEnderecoByIdPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorAndEnderecoByIdPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Typed as dsPortador.EmpresaPortadorDataTable. No other operation in this file returns
        /// this table type.
        /// </summary>
        public dsPortador.EmpresaPortadorDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.EmpresaPortadorDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorByNome. It returns PortadorDataTable, as
    /// GetPortadorIdPortador does.
    /// </summary>
    public delegate void GetPortadorByNomeCompletedEventHandler(object sender, GetPortadorByNomeCompletedEventArgs e);
    public partial class GetPortadorByNomeCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorByNomeCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// dsPortador.PortadorDataTable. This is the same type as GetPortadorIdPortador's result,
        /// so both can feed the same processing code.
        /// </summary>
        public dsPortador.PortadorDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.PortadorDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorByOrigem. Its result is a general DataTable.
    /// </summary>
    public delegate void GetPortadorByOrigemCompletedEventHandler(object sender, GetPortadorByOrigemCompletedEventArgs e);
    public partial class GetPortadorByOrigemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorByOrigemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// General DataTable. Unlike the typed PortadorDataTable results nearby, the cast cannot
        /// reject a table because of its class.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorExcecao, the third operation that returns
    /// PortadorExcecaoDataTable.
    /// </summary>
    public delegate void GetPortadorExcecaoCompletedEventHandler(object sender, GetPortadorExcecaoCompletedEventArgs e);
    public partial class GetPortadorExcecaoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorExcecaoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.PortadorExcecaoDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to PortadorExcecaoDataTable. An element of the wrong class throws
                // InvalidCastException on every read, not just the first one.
                return ((dsPortador.PortadorExcecaoDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorHorario. Its result is PortadorHorarioDataTable.
    /// </summary>
    public delegate void GetPortadorHorarioCompletedEventHandler(object sender, GetPortadorHorarioCompletedEventArgs e);
    public partial class GetPortadorHorarioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorHorarioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// dsPortador.PortadorHorarioDataTable. This is a different class from the
        /// PortadorHorarioVigenciaDataTable returned by GetPortadorVigencia.
        /// </summary>
        public dsPortador.PortadorHorarioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.PortadorHorarioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorIdPortador, which returns PortadorDataTable.
    /// </summary>
    public delegate void GetPortadorIdPortadorCompletedEventHandler(object sender, GetPortadorIdPortadorCompletedEventArgs e);
    public partial class GetPortadorIdPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorIdPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.PortadorDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Checked cast of element 0 to PortadorDataTable. A null element gives null.
                return ((dsPortador.PortadorDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorOrigem. Its payload is a string and not a table, even
    /// though the name is close to GetPortadorByOrigem's.
    /// </summary>
    public delegate void GetPortadorOrigemCompletedEventHandler(object sender, GetPortadorOrigemCompletedEventArgs e);
    public partial class GetPortadorOrigemCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorOrigemCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// String result. Nothing is converted, so element 0 must already be a string or null.
        /// </summary>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorRecurso. Its result is PortadorOrigemDataTable, shared
    /// with the ByStatus variant.
    /// </summary>
    public delegate void GetPortadorRecursoCompletedEventHandler(object sender, GetPortadorRecursoCompletedEventArgs e);
    public partial class GetPortadorRecursoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorRecursoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Typed as dsPortador.PortadorOrigemDataTable, the same type as
        /// GetPortadorRecursoByStatus's result.
        /// </summary>
        public dsPortador.PortadorOrigemDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.PortadorOrigemDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorRecursoByStatus. It has a separate args type but the same
    /// Result type as GetPortadorRecurso.
    /// </summary>
    public delegate void GetPortadorRecursoByStatusCompletedEventHandler(object sender, GetPortadorRecursoByStatusCompletedEventArgs e);
    public partial class GetPortadorRecursoByStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorRecursoByStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.PortadorOrigemDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Checked cast to PortadorOrigemDataTable. It follows the failure check, like
                // every getter in this file.
                return ((dsPortador.PortadorOrigemDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetPortadorVigencia. Its result is PortadorHorarioVigenciaDataTable.
    /// </summary>
    public delegate void GetPortadorVigenciaCompletedEventHandler(object sender, GetPortadorVigenciaCompletedEventArgs e);
    public partial class GetPortadorVigenciaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetPortadorVigenciaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// dsPortador.PortadorHorarioVigenciaDataTable, distinct from the PortadorHorarioDataTable
        /// above.
        /// </summary>
        public dsPortador.PortadorHorarioVigenciaDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.PortadorHorarioVigenciaDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetProfisionalConvenio. Its name is used exactly as declared, and the
    /// delegate and args types must match it exactly wherever they are attached.
    /// </summary>
    public delegate void GetProfisionalConvenioCompletedEventHandler(object sender, GetProfisionalConvenioCompletedEventArgs e);
    public partial class GetProfisionalConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfisionalConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// dsPortador.ProfissionalConvenioDataTable is the payload.
        /// </summary>
        public dsPortador.ProfissionalConvenioDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.ProfissionalConvenioDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetProfissionais. It starts three operations that all return
    /// ProfissionalPortadorSimplesDataTable.
    /// </summary>
    public delegate void GetProfissionaisCompletedEventHandler(object sender, GetProfissionaisCompletedEventArgs e);
    public partial class GetProfissionaisCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionaisCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The same typed table as GetProfissionaisAtivos and
        /// GetProfissionaisAtivosQueRealizamExame.
        /// </summary>
        public dsPortador.ProfissionalPortadorSimplesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.ProfissionalPortadorSimplesDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetProfissionaisAtivos, the second of the ProfissionalPortadorSimples
    /// trio.
    /// </summary>
    public delegate void GetProfissionaisAtivosCompletedEventHandler(object sender, GetProfissionaisAtivosCompletedEventArgs e);
    public partial class GetProfissionaisAtivosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionaisAtivosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.ProfissionalPortadorSimplesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Cast to ProfissionalPortadorSimplesDataTable. Because the three operations share
                // this type, one helper can take any of their Results.
                return ((dsPortador.ProfissionalPortadorSimplesDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetProfissionaisAtivosQueRealizamExame, the last of the trio.
    /// </summary>
    public delegate void GetProfissionaisAtivosQueRealizamExameCompletedEventHandler(object sender, GetProfissionaisAtivosQueRealizamExameCompletedEventArgs e);
    public partial class GetProfissionaisAtivosQueRealizamExameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionaisAtivosQueRealizamExameCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.ProfissionalPortadorSimplesDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 as ProfissionalPortadorSimplesDataTable, or null. A table of another
                // class throws InvalidCastException.
                return ((dsPortador.ProfissionalPortadorSimplesDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetProfissionalByIdUsuario. It returns ProfissionalPortadorDataTable,
    /// which differs from the Simples table above.
    /// </summary>
    public delegate void GetProfissionalByIdUsuarioCompletedEventHandler(object sender, GetProfissionalByIdUsuarioCompletedEventArgs e);
    public partial class GetProfissionalByIdUsuarioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionalByIdUsuarioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// dsPortador.ProfissionalPortadorDataTable. Code written for
        /// ProfissionalPortadorSimplesDataTable will not accept it.
        /// </summary>
        public dsPortador.ProfissionalPortadorDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.ProfissionalPortadorDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetProfissionalJoinPortador. It shares ProfissionalExtDataTable with
    /// GetProfissionalPorExame.
    /// </summary>
    public delegate void GetProfissionalJoinPortadorCompletedEventHandler(object sender, GetProfissionalJoinPortadorCompletedEventArgs e);
    public partial class GetProfissionalJoinPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionalJoinPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Typed as dsPortador.ProfissionalExtDataTable.
        /// </summary>
        public dsPortador.ProfissionalExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((dsPortador.ProfissionalExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetProfissionalPorExame. Its args type is separate, while its Result
    /// type matches GetProfissionalJoinPortador.
    /// </summary>
    public delegate void GetProfissionalPorExameCompletedEventHandler(object sender, GetProfissionalPorExameCompletedEventArgs e);
    public partial class GetProfissionalPorExameCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetProfissionalPorExameCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public dsPortador.ProfissionalExtDataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Checked cast to ProfissionalExtDataTable. It is skipped entirely when the call
                // failed.
                return ((dsPortador.ProfissionalExtDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetUnidadeAtendimento. Its result is a general DataTable.
    /// </summary>
    public delegate void GetUnidadeAtendimentoCompletedEventHandler(object sender, GetUnidadeAtendimentoCompletedEventArgs e);
    public partial class GetUnidadeAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUnidadeAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// General System.Data.DataTable, the same as the ByIdUAtendimento variant below.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GetUnidadeAtendimentoByIdUAtendimento. Its payload is also a general
    /// DataTable.
    /// </summary>
    public delegate void GetUnidadeAtendimentoByIdUAtendimentoCompletedEventHandler(object sender, GetUnidadeAtendimentoByIdUAtendimentoCompletedEventArgs e);
    public partial class GetUnidadeAtendimentoByIdUAtendimentoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUnidadeAtendimentoByIdUAtendimentoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Any DataTable instance passes the cast. A non-table element throws
                // InvalidCastException.
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GmoConsultaPortador. Its result is a DTO, as with ConsultaPortador,
    /// but it has its own args type.
    /// </summary>
    public delegate void GmoConsultaPortadorCompletedEventHandler(object sender, GmoConsultaPortadorCompletedEventArgs e);
    public partial class GmoConsultaPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GmoConsultaPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 cast to DTO. A null element gives null without an exception.
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GravarDataSet. Its outcome comes back as a DTO.
    /// </summary>
    public delegate void GravarDataSetCompletedEventHandler(object sender, GravarDataSetCompletedEventArgs e);
    public partial class GravarDataSetCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GravarDataSetCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// The outcome of the write call is exposed as a DTO. It is read only after Error and
        /// Cancelled have been checked.
        /// </summary>
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for GravarMedicoAssistente. It starts a run of operations whose Result is
    /// an int.
    /// </summary>
    public delegate void GravarMedicoAssistenteCompletedEventHandler(object sender, GravarMedicoAssistenteCompletedEventArgs e);
    public partial class GravarMedicoAssistenteCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GravarMedicoAssistenteCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// Integer result, read by unboxing element 0.
        /// </summary>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The element must be a boxed int. A boxed 3 returns 3, while a boxed 3L throws
                // InvalidCastException and a null element throws NullReferenceException.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for InativaPortador. Its payload is an int.
    /// </summary>
    public delegate void InativaPortadorCompletedEventHandler(object sender, InativaPortadorCompletedEventArgs e);
    public partial class InativaPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InativaPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same unboxing rule applies: a boxed int only, with no conversion from other
                // numeric types.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for InsertProfissionalConvenio. Its payload is an int.
    /// </summary>
    public delegate void InsertProfissionalConvenioCompletedEventHandler(object sender, InsertProfissionalConvenioCompletedEventArgs e);
    public partial class InsertProfissionalConvenioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal InsertProfissionalConvenioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0 as int. There is no fallback value when the element is missing
                // or null.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for RelProducaoGetProfissionaisAndConvenios. It is the only operation
    /// here that returns a whole DataSet.
    /// </summary>
    public delegate void RelProducaoGetProfissionaisAndConveniosCompletedEventHandler(object sender, RelProducaoGetProfissionaisAndConveniosCompletedEventArgs e);
    public partial class RelProducaoGetProfissionaisAndConveniosCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RelProducaoGetProfissionaisAndConveniosCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// System.Data.DataSet result. Its tables are reached through the set, and a bare DataTable
        /// in element 0 fails the cast.
        /// </summary>
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Checked cast to DataSet. Any DataSet subclass passes, and a null element gives
                // null.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for UpdateExcecao. Its payload is an int.
    /// </summary>
    public delegate void UpdateExcecaoCompletedEventHandler(object sender, UpdateExcecaoCompletedEventArgs e);
    public partial class UpdateExcecaoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateExcecaoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Unboxes element 0 as int, and only after the failure check has passed.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for UpdateHorario. Its payload is an int.
    /// </summary>
    public delegate void UpdateHorarioCompletedEventHandler(object sender, UpdateHorarioCompletedEventArgs e);
    public partial class UpdateHorarioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateHorarioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Requires a boxed int. A boxed long or short throws InvalidCastException here.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for UpdatePortadorHorario. Its payload is an int.
    /// </summary>
    public delegate void UpdatePortadorHorarioCompletedEventHandler(object sender, UpdatePortadorHorarioCompletedEventArgs e);
    public partial class UpdatePortadorHorarioCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdatePortadorHorarioCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // The same unboxing as the other Update results. A null element throws
                // NullReferenceException rather than returning 0.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for UpdateProfissionalConvenioMatricula, the last operation here with an
    /// int payload.
    /// </summary>
    public delegate void UpdateProfissionalConvenioMatriculaCompletedEventHandler(object sender, UpdateProfissionalConvenioMatriculaCompletedEventArgs e);
    public partial class UpdateProfissionalConvenioMatriculaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateProfissionalConvenioMatriculaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Element 0 unboxed as int. After a cancelled call this line is never reached,
                // because the previous line throws InvalidOperationException.
                return ((int)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Completion handler for VerificarPortadorHorarioVigencia. Its payload is a general DataTable,
    /// unlike GetPortadorVigencia's typed table.
    /// </summary>
    public delegate void VerificarPortadorHorarioVigenciaCompletedEventHandler(object sender, VerificarPortadorHorarioVigenciaCompletedEventArgs e);
    public partial class VerificarPortadorHorarioVigenciaCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal VerificarPortadorHorarioVigenciaCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        /// <summary>
        /// General System.Data.DataTable. Code that expects PortadorHorarioVigenciaDataTable must
        /// cast it again and handle the InvalidCastException that cast throws when the table is of
        /// another class.
        /// </summary>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Returns element 0 as a DataTable after the failure check. This is the same
                // two-step pattern as every Result getter in this file.
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
}
