/*
 * Holds a fixed port number and a set of uppercase text tokens for commands and replies. Each
 * token sits in a private constant and is handed out through a read-only static property; only
 * EXECUTAR_INSTALADOR is itself a public constant.
 */
namespace syroTo
{
    public static class UpdateConstants
    {

        /// <summary>
        /// As a public const, this value is copied into calling assemblies when they are compiled,
        /// while the property values below are read from this assembly at run time.
        /// </summary>
        public const string EXECUTAR_INSTALADOR = "ExecutarInstalador";

        private const int coPort = 33333;

        /// <summary>
        /// The tokens are distinct uppercase words, so a receiver can tell them apart with a plain
        /// string comparison.
        /// </summary>
        private const string coFecharConexao = "FECHAR";
        private const string coInstalarAtualizacoes = "INSTALAR";
        private const string coRepararSistema = "REPARAR";
        private const string coRequisicaoProcessadaComSucesso = "CONCLUIDO";
        private const string coErroAoProcessarRequisicao = "NAOCONCLUIDO";
        private const string coErroCritico = "ERROCRITICO";
        private const string coAtualizarDoServidor = "ATUALIZAR";
        private const string coPing = "PING";
        private const string coKillProcess = "KILLPROCESS";

        public static int Port
        {
            get { return coPort; }
        }

        public static string FecharConexao
        {
            get { return coFecharConexao; }
        }
        public static string InstalarAtualizacoes
        {
            get { return coInstalarAtualizacoes; }
        }
        public static string RepararSistema
        {
            get { return coRepararSistema; }
        }
        public static string RequisicaoProcessadaComSucesso
        {
            get { return coRequisicaoProcessadaComSucesso; }
        }
        public static string ErroAoProcessarRequisicao
        {
            get { return coErroAoProcessarRequisicao; }
        }
        public static string ErroCritico
        {
            get { return coErroCritico; }
        }
        public static string AtualizarDoServidor
        {
            get { return coAtualizarDoServidor; }
        }
        public static string Ping
        {
            get { return coPing; }
        }
        public static string KillProcess
        {
            get { return coKillProcess; }
        }

    }
}
