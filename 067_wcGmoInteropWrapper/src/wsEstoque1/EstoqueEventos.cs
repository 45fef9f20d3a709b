namespace wcGmoInteropWrapper.wsEstoque1 {
    // O delegado e os argumentos do evento assíncrono do proxy Estoque (gerados com o proxy; a referência não os trouxe).

    public delegate void FechaEstoqueCompletedEventHandler(object sender, FechaEstoqueCompletedEventArgs e);
    public partial class FechaEstoqueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal FechaEstoqueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
}
