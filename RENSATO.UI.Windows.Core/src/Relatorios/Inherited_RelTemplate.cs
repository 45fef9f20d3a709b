using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Relatorios
{
    /// <summary>
    /// A base dos relatórios (Inherited_RelTemplate, no namespace global) sob o nome com que
    /// alguns relatórios a chamam.
    /// </summary>
    public class Inherited_RelTemplate : global::Inherited_RelTemplate
    {
        public Inherited_RelTemplate()
        {
        }

        public Inherited_RelTemplate(Sistema pSis)
            : base(pSis)
        {
        }
    }
}
