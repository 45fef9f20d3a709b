/*
 * Item subclass whose text form is its value's ToString rather than its name.
 */
using System;
using ValreNia.Sistema;

public class ComboItem : Item
{
    public ComboItem(string pNome, object pValor) : base(pNome, pValor) { }
    public override String ToString()
    {
        return Valor.ToString();
    }
}
