/*
 * Holds the NF-e totals and the billing groups. Total creates ICMSTot, ISSQNtot and retTrib
 * together with itself, while Cobr leaves Fat and Dup null. Every amount is a stored double that
 * the caller fills, and none is summed from the items in NFe.det.
 */
using System.Collections.Generic;

namespace RENSATO.Entities.Lansavan.NFe.Entities
{
    public class Total
    {
        public ICMSTot ICMSTot { get; set; } = new ICMSTot();
        public ISSQNtot ISSQNtot { get; set; } = new ISSQNtot();
        public retTrib retTrib { get; set; } = new retTrib();
    }

    public class ICMSTot
    {
        public double vBC { get; set; }
        public double vICMS { get; set; }
        public double vICMSDeson { get; set; }
        public double vBCST { get; set; }
        public double vST { get; set; }
        public double vProd { get; set; }
        public double vFrete { get; set; }
        public double vSeg { get; set; }
        public double vDesc { get; set; }
        public double vII { get; set; }
        public double vIPI { get; set; }
        public double vPIS { get; set; }
        public double vCOFINS { get; set; }
        public double vOutro { get; set; }
        /// <summary>
        /// vNF is stored, not derived: with vProd 100, vDesc 10 and all other amounts zero, the
        /// caller sets vNF to 90.
        /// </summary>
        public double vNF { get; set; }
        public double vTotTrib { get; set; }
    }

    public class ISSQNtot
    {
        public double vServ { get; set; }
        public double vBC { get; set; }
        public double vISS { get; set; }
        public double vPIS { get; set; }
        public double vCOFINS { get; set; }
        /// <summary>
        /// A string, so the competence date is written in whatever format the caller gives it.
        /// </summary>
        public string dCompet { get; set; }
    }

    public class retTrib
    {
        public double vRetPIS { get; set; }
        public double vRetCOFINS { get; set; }
        public double vRetCSLL { get; set; }
        public double vBCIRRF { get; set; }
        public double vIRRF { get; set; }
    }

    public class Transp
    {
        public int modFrete { get; set; }
    }

    public class InfAdic
    {
        public string infCpl { get; set; }
    }

    public class Cobr
    {
        /// <summary>
        /// Unlike the other groups, Fat and Dup have no initialisers and stay null until assigned.
        /// </summary>
        public Fat Fat { get; set; }
        public List<Dup> Dup { get; set; }
    }

    public class Fat
    {
        public string nFat { get; set; }
        public double vOrig { get; set; }
        public double vDesc { get; set; }
        /// <summary>
        /// vLiq is stored: vOrig 100 less vDesc 10 means a vLiq of 90 must be set.
        /// </summary>
        public double vLiq { get; set; }
    }

    public class Dup
    {
        public string nDup { get; set; }
        /// <summary>
        /// A string, so the due date must already be formatted.
        /// </summary>
        public string dVenc { get; set; }
        public double vDup { get; set; }
    }
}
