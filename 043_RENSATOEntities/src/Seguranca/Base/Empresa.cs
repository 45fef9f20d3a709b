namespace RENSATO.Entities.Seguranca.Base
{
    /// <summary>
    /// A empresa pelo nome que os filtros de relatório usam ao criar a entrada "Todas" das clínicas
    /// (<c>Clinica.Empresa</c>); a mesma classe de RENSATO.Entities.Gemed.Base.Entities.
    /// </summary>
    public class Empresa : RENSATO.Entities.Gemed.Base.Entities.Empresa
    {
    }
}
