namespace Inherited
{
    /// <summary>
    /// O formulário base que FormCapturaImagem chama Inherited.Form: o mesmo Inherited_Form do Sistema.
    /// </summary>
    public class Form : ValreNia.Sistema.Inherited_Form
    {
    }
}
