/// <summary>
/// Pelo que o relatório de produção agrupa os atendimentos (o parâmetro "ProducaoPor" de usrProducaoProfissional).
/// </summary>
public enum RelatorioProducaoPorEnum
{
    Convenio,
    ConvenioPlano,
    Profissional,
    Exame
}
