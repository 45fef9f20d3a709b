// The *CompletedEventHandler delegates and *CompletedEventArgs of the proxy (generated form), written from the proxy that raises them.
namespace wcFenmetroNotaFiscal.ModeloImpressao {
    /// <summary>
    /// Handlers receive the sender and args whose Result is the IpModelo table returned by
    /// GetModelo.
    /// </summary>
    public delegate void GetModeloCompletedEventHandler(object sender, GetModeloCompletedEventArgs e);
    public partial class GetModeloCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        /// <summary>
        /// Holds the caller's array itself, not a copy. Slot 0 is the return value.
        /// </summary>
        private object[] results;
        internal GetModeloCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public wcFenmetroNotaFiscal.ModeloImpressao.dsModeloImpressao.IpModeloDataTable Result {
            get {
                // Throws InvalidOperationException if the call was cancelled, or
                // TargetInvocationException wrapping Error if it failed, so Result yields a value
                // only after a successful call.
                this.RaiseExceptionIfNecessary();
                return ((wcFenmetroNotaFiscal.ModeloImpressao.dsModeloImpressao.IpModeloDataTable)(this.results[0]));
            }
        }
    }
    /// <summary>
    /// Same shape as GetModelo, but Result is an untyped DataSet whose tables are reached through
    /// Tables by name or index.
    /// </summary>
    public delegate void GetModeloCamposCompletedEventHandler(object sender, GetModeloCamposCompletedEventArgs e);
    public partial class GetModeloCamposCompletedEventArgs : global::System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetModeloCamposCompletedEventArgs(object[] results, global::System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        public System.Data.DataSet Result {
            get {
                this.RaiseExceptionIfNecessary();
                // A null slot passes through as null, because a reference cast of null succeeds.
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
}
