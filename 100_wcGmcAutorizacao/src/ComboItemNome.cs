/*
 * Item subclass whose text form is its name rather than its value.
 */
using System;
using ValreNia.Sistema;

public class ComboItemNome : Item
{
    public ComboItemNome(string pNome, object pValor) : base(pNome, pValor) { }
    public override String ToString()
    {
        return Nome;
    }
}
