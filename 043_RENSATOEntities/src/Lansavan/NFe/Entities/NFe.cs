/*
 * Models an NF-e as a tree of mutable objects. Each parent creates its child objects when it is
 * created, so a new NFe can be filled in by assignment without null checks. Money amounts,
 * quantities and rates are doubles, and every value is stored as the caller sets it, with nothing
 * computed.
 */
using System;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.NFe.Enums;

namespace RENSATO.Entities.Lansavan.NFe.Entities
{
    /// <summary>
    /// NF-e 4.00 (portalfiscal) data that EnvioNFe turns into XML, named by the layout's tags.
    /// The codes the layout writes as numbers are ints; tpAmb is the environment enumeration.
    /// </summary>
    public class NFe
    {
        /// <summary>
        /// The initialisers make every group present on a new NFe; det starts empty and gets one
        /// Det per item.
        /// </summary>
        public Ide ide { get; set; } = new Ide();
        public Emit emit { get; set; } = new Emit();
        public Dest dest { get; set; } = new Dest();
        public List<Det> det { get; set; } = new List<Det>();
        public Total Total { get; set; } = new Total();
        public Transp Transp { get; set; } = new Transp();
        public InfAdic InfAdic { get; set; } = new InfAdic();
    }

    public class Ide
    {
        /// <summary>
        /// An int keeps no leading zeros, so any int code that needs them must be padded when it is
        /// written.
        /// </summary>
        public int cUF { get; set; }
        public string cNF { get; set; }
        public string natOp { get; set; }
        public int indPag { get; set; }
        public int mod { get; set; }
        public string serie { get; set; }
        public int nNF { get; set; }
        /// <summary>
        /// dEmi is a DateTime, while dhEmi and dhSaiEnt are strings that must already hold
        /// formatted date-times.
        /// </summary>
        public DateTime dEmi { get; set; }
        public string dhEmi { get; set; }
        public string dhSaiEnt { get; set; }
        public int tpNF { get; set; }
        public int idDest { get; set; }
        public int cMunFG { get; set; }
        public int tpImp { get; set; }
        public int tpEmis { get; set; }
        public int cDV { get; set; }
        public TpcnTipoAmbiente tpAmb { get; set; }
        public int finNFe { get; set; }
        public int indFinal { get; set; }
        public int indPres { get; set; }
        public int procEmi { get; set; }
        public string verProc { get; set; }
        /// <summary>Protocol of the authorised NF-e and the reason given when it is cancelled.</summary>
        public string nProtocolo { get; set; }
        public string xJust { get; set; }
    }

    public class Emit
    {
        /// <summary>
        /// In the layout, either CNPJ or CPF identifies the issuer, so normally only one of them is
        /// set.
        /// </summary>
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public string xFant { get; set; }
        /// <summary>
        /// Starts as an empty ender, so the address fields can be set directly.
        /// </summary>
        public ender enderEmit { get; set; } = new ender();
        public string IE { get; set; }
        public string IEST { get; set; }
        public string IM { get; set; }
        public string CNAE { get; set; }
        public int CRT { get; set; }
    }

    /// <summary>
    /// The address type is shared by issuer and recipient; cMun and cPais are numeric codes and the
    /// rest is text.
    /// </summary>
    public class ender
    {
        public string xLgr { get; set; }
        public string nro { get; set; }
        public string xCpl { get; set; }
        public string xBairro { get; set; }
        public int cMun { get; set; }
        public string xMun { get; set; }
        public string UF { get; set; }
        /// <summary>
        /// CEP and fone are strings, so their digits are kept as given, leading zeros included.
        /// </summary>
        public string CEP { get; set; }
        public int cPais { get; set; }
        public string xPais { get; set; }
        public string fone { get; set; }
    }

    public class Dest
    {
        public string CNPJ { get; set; }
        public string CPF { get; set; }
        public string xNome { get; set; }
        public ender enderDest { get; set; } = new ender();
        public int indIEDest { get; set; }
        public string IE { get; set; }
        public string ISUF { get; set; }
        public string IM { get; set; }
        public string email { get; set; }
    }

    public class Det
    {
        /// <summary>
        /// nItem is the item number, counted from 1 in the layout; nothing here ties it to the
        /// item's position in det, so it must be assigned.
        /// </summary>
        public int nItem { get; set; }
        public Prod Prod { get; set; } = new Prod();
        public Imposto Imposto { get; set; } = new Imposto();
    }

    public class Prod
    {
        public string cProd { get; set; }
        public string cEAN { get; set; }
        public string xPed { get; set; }
        public string xProd { get; set; }
        public string NCM { get; set; }
        public string CFOP { get; set; }
        public string uCom { get; set; }
        public double qCom { get; set; }
        public double vUnCom { get; set; }
        /// <summary>
        /// vProd is stored, not computed: for qCom 2 and vUnCom 10.5, the caller must set vProd to
        /// 21.
        /// </summary>
        public double vProd { get; set; }
        public string cEANTrib { get; set; }
        public string uTrib { get; set; }
        public double qTrib { get; set; }
        public double vUnTrib { get; set; }
        public double vDesc { get; set; }
        public int indTot { get; set; }
    }

    public class Imposto
    {
        /// <summary>
        /// The per-item value is separate from ICMSTot.vTotTrib in Total; neither is summed from
        /// the other.
        /// </summary>
        public double vTotTrib { get; set; }
        public ISSQN ISSQN { get; set; } = new ISSQN();
        public PIS PIS { get; set; } = new PIS();
        public COFINS COFINS { get; set; } = new COFINS();
    }

    public class ISSQN
    {
        /// <summary>
        /// vBC, vAliq and vISSQN are independent: for vBC 100 and vAliq 5, the caller must set
        /// vISSQN to 5.
        /// </summary>
        public double vBC { get; set; }
        public double vAliq { get; set; }
        public double vISSQN { get; set; }
        public int cMunFG { get; set; }
        public string cListServ { get; set; }
        public int indISS { get; set; }
        public int cMun { get; set; }
        /// <summary>
        /// A bool, unlike the other indicators here, which are int codes.
        /// </summary>
        public bool indIncentivo { get; set; }
    }

    public class PIS
    {
        public string CST { get; set; }
        public double vBC { get; set; }
        /// <summary>
        /// pPIS is a percentage: vBC 100 with pPIS 0.65 means a vPIS of 0.65, which is set
        /// separately.
        /// </summary>
        public double pPIS { get; set; }
        public double vPIS { get; set; }
    }

    public class COFINS
    {
        public string CST { get; set; }
        public double vBC { get; set; }
        /// <summary>
        /// For vBC 100 and pCOFINS 3, vCOFINS must be set to 3; nothing derives it.
        /// </summary>
        public double pCOFINS { get; set; }
        public double vCOFINS { get; set; }
    }
}
