namespace wcGmoInteropWrapper.wsNotaFiscal {
    // Os delegados e os argumentos dos eventos assíncronos do proxy NotaFiscal (gerados com o proxy; a referência não os trouxe).

    public delegate void ConsultaNotaFiscalParaImpressaoCompletedEventHandler(object sender, ConsultaNotaFiscalParaImpressaoCompletedEventArgs e);
    public partial class ConsultaNotaFiscalParaImpressaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ConsultaNotaFiscalParaImpressaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }
    public delegate void AtualizaNumeracaoCompletedEventHandler(object sender, AtualizaNumeracaoCompletedEventArgs e);
    public partial class AtualizaNumeracaoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AtualizaNumeracaoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
    }

    // O DataSet tipado do serviço NotaFiscal é o de 073 (as mesmas tabelas NotaFiscal e NotaFiscalItem).
    public class dsNotaFiscal : global::wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal { }
}
