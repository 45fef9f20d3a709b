/*
 * Gives this namespace an empty subclass of ValreNia.Sistema.Inherited_Form.
 */
namespace wcGmcNotaFiscal
{
    public class Inherited_Form : ValreNia.Sistema.Inherited_Form { }
}
