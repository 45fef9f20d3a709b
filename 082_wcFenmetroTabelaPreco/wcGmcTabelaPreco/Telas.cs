using ValreNia.Sistema;

namespace wcGmcTabelaPreco
{
    /// <summary>A tabela de preço aberta como "wcGmcTabelaPreco.frmTabelaPrecoDetalhe".</summary>
    public class frmTabelaPrecoDetalhe : global::frmTabelaPrecoDetalhe
    {
        public frmTabelaPrecoDetalhe(Sistema pSis, Parametros pParametros) : base(pSis, pParametros) { }
    }

    /// <summary>
    /// O código e a quantidade de CH do exame na tabela, aberto como "wcGmcTabelaPreco.frmTabelaParticularidade" pela
    /// consulta de preços, que edita o exame da linha, já na tabela: uma edição, como a que o detalhe da tabela abre.
    /// </summary>
    public class frmTabelaParticularidade : wcFenmetroTabelaPreco.frmTabelaParticularidade
    {
        public frmTabelaParticularidade(Sistema pSis, Parametros pParametros) : base(pSis, ComoEdicao(pParametros)) { }

        private static Parametros ComoEdicao(Parametros pParametros)
        {
            pParametros.pAddItemDados("EdicaoExternaExame ", "S");
            return pParametros;
        }
    }
}
