using ValreNia.Sistema;

namespace wcGmcTabelaPreco
{
    /// <summary>A tabela de preço aberta como "wcGmcTabelaPreco.frmTabelaPrecoDetalhe".</summary>
    public class frmTabelaPrecoDetalhe : global::frmTabelaPrecoDetalhe
    {
        public frmTabelaPrecoDetalhe(Sistema pSis, Parametros pParametros) : base(pSis, pParametros) { }
    }

    /// <summary>O código e a quantidade de CH do exame na tabela, aberto como "wcGmcTabelaPreco.frmTabelaParticularidade".</summary>
    public class frmTabelaParticularidade : wcFenmetroTabelaPreco.frmTabelaParticularidade
    {
        public frmTabelaParticularidade(Sistema pSis, Parametros pParametros) : base(pSis, pParametros) { }
    }
}
