namespace meltaNo.UserControls
{
    /// <summary>
    /// Item do combo de filtro de parceiro: mostra a descrição e guarda o id da subclassificação.
    /// </summary>
    public class ItemCboFiltroParceiro
    {
        private int _idAgendaSubClassificacao;
        private string _descricao;

        public ItemCboFiltroParceiro(int idAgendaSubClassificacao, string descricao)
        {
            _idAgendaSubClassificacao = idAgendaSubClassificacao;
            _descricao = descricao;
        }

        public int IdAgendaSubClassificacao
        {
            get { return _idAgendaSubClassificacao; }
        }

        public override string ToString()
        {
            return _descricao;
        }
    }
}
