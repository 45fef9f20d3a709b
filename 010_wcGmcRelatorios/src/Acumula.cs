/*
 * Sums payment amounts per payment-form id, merging repeated ids into one running total. It
 * renders ids and totals as two colon-terminated strings in the same insertion order, so entries
 * match by position. FormaPgto holds one id and total pair.
 */
using System.Collections.Generic;

public class AcumulaFormaPgto
{
    private List<FormaPgto> cFormas;

    public AcumulaFormaPgto()
    {
        cFormas = new List<FormaPgto>();
    }

    public int Count()
    {
        return cFormas.Count;
    }

    public string TipoTexto()
    {
        // An empty list yields "", and a non-empty one always ends with a trailing colon.
        string cRetorno = "";

        foreach (FormaPgto cTemp in cFormas)
        {
            cRetorno = cRetorno + cTemp.IdFormaPgto + ":";
        }

        return cRetorno;
    }

    public string TipoValor()
    {
        string cRetorno = "";

        foreach (FormaPgto cTemp in cFormas)
        {
            // Uses the current culture, so 1234.5 becomes "1,234.50:" where comma grouping
            // applies.
            cRetorno = cRetorno + cTemp.Valor.ToString("#,0.00") + ":";
        }

        return cRetorno;
    }

    /// <summary>
    /// Linear search by exact string match: adding ("A", 10) then ("A", 5) leaves one entry "A"
    /// with 15.
    /// </summary>
    public void AdicionaForma(string pIdFormaPgto, double pValor)
    {
        foreach (FormaPgto cTemp in cFormas)
        {
            if (cTemp.IdFormaPgto == pIdFormaPgto)
            {
                cTemp.Valor = cTemp.Valor + pValor;
                return;
            }
        }

        cFormas.Add(new FormaPgto(pIdFormaPgto, pValor));
    }

    public List<FormaPgto> Listagem
    {
        get { return cFormas; }
    }
}

public class FormaPgto
{
    private string _idFormaPgto;
    public string IdFormaPgto
    {
        get { return _idFormaPgto; }
        set { _idFormaPgto = value; }
    }

    private double _valor;
    public double Valor
    {
        get { return _valor; }
        set { _valor = value; }
    }

    public FormaPgto(string pIdFormaPgto, double pValor)
    {
        IdFormaPgto = pIdFormaPgto;
        Valor       = pValor;
    }
}
