/*
 * Pairs a name with a value, and ToString shows only the stored name.
 */
using System;
using ValreNia.Sistema;

public class ComboItem : Item
{
    public ComboItem(String pNome, Object pValor) : base(pNome, pValor) 
    {
    }

    public override String ToString()
    {
        return base.Nome;
    }
}
