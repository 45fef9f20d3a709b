/*
 * Hold the outcome of four asynchronous web-service operations, one event-args type per operation,
 * for completion handlers to read. Each type stores the raw result array along with the error,
 * cancellation flag and caller state passed to the base class. Reading Result first checks that
 * error and cancellation state, then takes the first array element as a DTO. The constructors are
 * internal, so only code inside this assembly creates these objects.
 */
namespace wcFenmetroGrupoPreco.Portador {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultaPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Raw reply values in slot order. Only slot 0 is ever read.
        /// </summary>
        private object[] results;
        
        /// <summary>
        /// Exception and cancelled go to the base class, which Result checks before it touches
        /// results.
        /// </summary>
        internal ConsultaPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DTO Result {
            get {
                // On a cancelled call this throws InvalidOperationException. On a failed call it
                // throws TargetInvocationException wrapping the stored error, so results is never
                // read in either case.
                this.RaiseExceptionIfNecessary();
                // A null slot gives a null DTO. An empty array throws IndexOutOfRangeException,
                // and a non-DTO value throws InvalidCastException.
                return ((DTO)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GmoConsultaPortadorCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal GmoConsultaPortadorCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DTO Result {
            get {
                // Same check as the other types: a cancelled or failed call throws here instead of
                // returning a value.
                this.RaiseExceptionIfNecessary();
                return ((DTO)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConsultaRecursoCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal ConsultaRecursoCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Slot 0 holds the reply, for example results = { dto } gives dto.
                return ((DTO)(this.results[0]));
            }
        }
    }

    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2556.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AlteraStatusCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        
        internal AlteraStatusCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DTO Result {
            get {
                this.RaiseExceptionIfNecessary();
                // Same cast rule: a null slot gives null, and a value of another type throws.
                return ((DTO)(this.results[0]));
            }
        }
    }
}
