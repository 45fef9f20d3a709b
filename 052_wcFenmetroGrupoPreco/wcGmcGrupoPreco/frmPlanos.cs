namespace wcGmcGrupoPreco
{
    /// <summary>
    /// 082 opens the plan picker as "wcGmcGrupoPreco.frmPlanos" (wcGmcGrupoPreco.dll); it is wcFenmetroGrupoPreco.frmPlanos.
    /// </summary>
    public class frmPlanos : wcFenmetroGrupoPreco.frmPlanos
    {
        public frmPlanos(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros) : base(pSis, pParametros) { }
    }
}
