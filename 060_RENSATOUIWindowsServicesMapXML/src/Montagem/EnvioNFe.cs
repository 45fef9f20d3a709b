/*
 * Turns an NFe entity graph into a serialized NFe XML string with every element in the portal
 * fiscal namespace. MontarXML stores the input in a field and calls NFeXML31, which builds the
 * document tree in schema order by calling one Gerar helper per section. Most helpers are lazy
 * iterators that yield child elements and skip optional values that are blank or zero; their code
 * runs only when the enclosing XElement constructor enumerates them. Helpers that return null add
 * nothing, because LINQ to XML ignores null content. Numbers go through FormatarValor so that
 * decimals always use a dot.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using RENSATO.Entities.Lansavan.NFe.Entities;
 
namespace RENSATO.UI.WindowsServices.MapXML.Montagem
{
    /// <summary>
    /// Builds the XML in memory only; it does no signing, validation or sending, and the caller
    /// receives a plain string.
    /// </summary>
    public class EnvioNFe
    {
        /// <summary>
        /// Every element name is built from this namespace, so the whole document shares one
        /// default xmlns and no prefixes appear when serialized.
        /// </summary>
        private readonly XNamespace _nsPortalFiscal = "http://www.portalfiscal.inf.br/nfe";
        /// <summary>
        /// Pairs the namespace with a local name; use it for every element, because a bare string
        /// name would put that element outside the namespace.
        /// </summary>
        private XName GerarNomePortalFiscal(string nome)
        {
            return _nsPortalFiscal + nome;
        }
        /// <summary>
        /// The "0.00" format follows the current culture and has no thousands grouping, so the
        /// comma swap only changes the decimal separator. For example, 1234.5 under a comma culture
        /// becomes "1234,50" and then "1234.50", and 0 becomes "0.00".
        /// </summary>
        private string FormatarValor(double valor)
        {
            return $"{valor:0.00}".Replace(",", ".");
        }
        /// <summary>
        /// Shared state between MontarXML and NFeXML31, so two overlapping calls on the same
        /// instance would build from whichever note was stored last.
        /// </summary>
        private NFe _nfse;
 
 
        /// <summary>
        /// Monta o xml da NFe no ambiente da NFe Nacional 
        /// </summary>
        /// <param name="nfse"></param>
        /// <returns></returns>
        public string MontarXML(NFe nfse)
        {
            // The field must be set before NFeXML31 runs, because that method reads every section
            // from it rather than from a parameter.
            _nfse = nfse;
            return NFeXML31();
        }
 
        /// <summary>
        /// Mãe da NFe
        /// </summary>
        /// <returns></returns>
        private string NFeXML31()
        {
            // The element order here is the order in the output: ide, emit, dest, one det per
            // item, total, transp, pag and then the optional infAdic. The Id attribute is the
            // literal "NFe". GerarInfAdic may return null, and LINQ to XML then skips it.
            var xml = new XDocument(
                new XDeclaration("1.0", "utf-8", null),
                new XElement(GerarNomePortalFiscal("NFe"),
                    new XElement(GerarNomePortalFiscal("infNFe"), new XAttribute("versao", "4.00"),
                    new XAttribute("Id", "NFe"),
                    new XElement(GerarNomePortalFiscal("ide"), GerarIde(_nfse.ide)),
                    new XElement(GerarNomePortalFiscal("emit"), GerarEmit(_nfse.emit)),
                    new XElement(GerarNomePortalFiscal("dest"), GerarDest(_nfse.dest)),
                    _nfse.det.Select(x => new XElement(GerarNomePortalFiscal("det"), new XAttribute("nItem", x.nItem), GerarDet(x))),
                    new XElement(GerarNomePortalFiscal("total"), GerarTotal(_nfse.Total)),
                    new XElement(GerarNomePortalFiscal("transp"), GerarTransp(_nfse.Transp)),
                    GerarPag(),
                    GerarInfAdic(_nfse.InfAdic)))
                    );
            // Any null required string inside the helpers (for example natOp) makes Trim throw at
            // this point, while the tree is enumerated and built, and not inside MontarXML's own
            // code.
            var retorno = new StringWriter();
            // DisableFormatting keeps the output on one line with no added whitespace, so the text
            // stays exactly as the values were written.
            xml.Save(retorno, SaveOptions.DisableFormatting);
            // A StringWriter reports UTF-16, so Save writes encoding="utf-16" in the declaration.
            // The replace changes that label to utf-8 in the returned string.
            return retorno.GetStringBuilder().ToString().Replace("utf-16", "utf-8");
        }
 
        /// <summary>
        /// Gera Estrutura de <pag/>
        /// </summary>
        /// <returns></returns>
        private XElement GerarPag()
        {
            // Payment is always one detPag with the constant tPag "90" and vPag "0.00". Nothing
            // from _nfse affects this section.
            return new XElement(GerarNomePortalFiscal("pag"),
                            new XElement(GerarNomePortalFiscal("detPag"),
                                new XElement(GerarNomePortalFiscal("tPag"), "90"),
                                new XElement(GerarNomePortalFiscal("vPag"), FormatarValor(0))));
 
        }
 
        /// <summary>
        /// Gera estrutura de <cobr/>
        /// </summary>
        /// <returns></returns>
        private XElement GerarCobr(Cobr cobr)
        {
            // A null cobr yields null, which adds nothing when used as element content.
            if (cobr == null) { return null; }
 
            // fat is always written, though it can come out empty if GerarFat yields nothing; Fat
            // itself must not be null, because GerarFat reads its members.
            var retorno = new XElement(GerarNomePortalFiscal("cobr"),
                new XElement(GerarNomePortalFiscal("fat"), GerarFat(cobr.Fat)));
            // The ?. and == true together treat both a null and an empty Dup list as no
            // duplicates, so no dup elements are added.
            if (cobr.Dup?.Any() == true)
            {
                // Each Dup becomes one dup element after fat, in the list's own order.
                retorno.Add(cobr.Dup.Select(GerarDup));
            }
            return retorno;
        }
 
 
        /// <summary>
        /// Gera as tags de <fat/>
        /// </summary>
        /// <param name="fat"></param>
        /// <returns></returns>
        private IEnumerable<XElement> GerarFat(Fat fat)
        {
            // Each fat child is optional: a blank nFat or a zero amount is left out. For example,
            // vOrig 100, vDesc 0 and vLiq 100 give only vOrig and vLiq.
            if (!string.IsNullOrWhiteSpace(fat.nFat))
            {
                yield return new XElement(GerarNomePortalFiscal("nFat"), fat.nFat);
            }
 
            // Equals(0) is an exact comparison, so a tiny non-zero value such as 0.001 is still
            // written, and it prints as "0.00".
            if (!fat.vOrig.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vOrig"), FormatarValor(fat.vOrig));
            }
 
            if (!fat.vDesc.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vDesc"), FormatarValor(fat.vDesc));
            }
 
            if (!fat.vLiq.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vLiq"), FormatarValor(fat.vLiq));
            }
        }
 
 
        /// <summary>
        /// Gera as taggs do <dup/>
        /// </summary>
        /// <param name="dup"></param>
        /// <returns></returns>
        private XElement GerarDup(Dup dup)
        {
            // All three children are always written; dVenc goes in as the entity supplies it,
            // without trimming or formatting.
            return new XElement(GerarNomePortalFiscal("dup"),
                new XElement(GerarNomePortalFiscal("nDup"), dup.nDup),
                new XElement(GerarNomePortalFiscal("dVenc"), dup.dVenc),
                new XElement(GerarNomePortalFiscal("vDup"), FormatarValor(dup.vDup)));
        }
 
 
        /// <summary>
        /// Gerar as tags de <infAdic/>
        /// </summary>
        /// <param name="infAdic"></param>
        /// <returns></returns>
        private XElement GerarInfAdic(InfAdic infAdic)
        {
            // Returning null drops infAdic entirely when infCpl is null, empty or whitespace. The
            // InfAdic object itself must not be null.
            if (string.IsNullOrWhiteSpace(infAdic.infCpl))
            {
                return null;
            }
            return new XElement(GerarNomePortalFiscal("infAdic"),
                new XElement(GerarNomePortalFiscal("infCpl"), infAdic.infCpl.Trim()));
        }
 
 
 
        /// <summary>
        /// Gera as tags de <transp/>
        /// </summary>
        /// <param name="transp"></param>
        /// <returns></returns>
        private XElement GerarTransp(Transp transp)
        {
            // Only modFrete is produced, as the enum's integer value, and NFeXML31 wraps it in
            // transp.
            return new XElement(GerarNomePortalFiscal("modFrete"), (int)transp.modFrete);
        }
 
 
        /// <summary>
        /// Gera as TAGS que fazem parte de <total/>
        /// </summary>
        /// <param name="total"></param>
        /// <returns></returns>
        private IEnumerable<XElement> GerarTotal(Total total)
        {
            // ICMSTot and ISSQNtot are always written, even when ISSQNtot has only dCompet because
            // every amount is zero.
            yield return new XElement(GerarNomePortalFiscal("ICMSTot"), GerarICMSTot(total.ICMSTot));
            yield return new XElement(GerarNomePortalFiscal("ISSQNtot"), GerarISSQNTot(total.ISSQNtot));
 
            // The iterator is enumerated once to test for any child and again to build the
            // content. If all five retention amounts are zero, no retTrib element appears at all.
            if (GerarRetTrib(total.retTrib).Any())
            {
                yield return new XElement(GerarNomePortalFiscal("retTrib"), GerarRetTrib(total.retTrib));
            }
        }
 
        /// <summary>
        /// Gera a TAG de retTrib
        /// </summary>
        private IEnumerable<XElement> GerarRetTrib(retTrib retTrib)
        {
            // Each retention value is written only when non-zero, in the order vRetPIS,
            // vRetCOFINS, vRetCSLL, vBCIRRF, vIRRF. For example, only vIRRF = 15 yields a single
            // vIRRF of "15.00".
            if (!retTrib.vRetPIS.Equals(0))
                yield return new XElement(GerarNomePortalFiscal("vRetPIS"),
                    FormatarValor(retTrib.vRetPIS));
 
            if (!retTrib.vRetCOFINS.Equals(0))
                yield return new XElement(GerarNomePortalFiscal("vRetCOFINS"),
                    FormatarValor(retTrib.vRetCOFINS));
 
            if (!retTrib.vRetCSLL.Equals(0))
                yield return new XElement(GerarNomePortalFiscal("vRetCSLL"),
                    FormatarValor(retTrib.vRetCSLL));
 
            if (!retTrib.vBCIRRF.Equals(0))
                yield return new XElement(GerarNomePortalFiscal("vBCIRRF"),
                    FormatarValor(retTrib.vBCIRRF));
 
            if (!retTrib.vIRRF.Equals(0))
                yield return new XElement(GerarNomePortalFiscal("vIRRF"),
                    FormatarValor(retTrib.vIRRF));
 
 
        }
 
 
        /// <summary>
        /// Amounts are optional and skipped at zero, but dCompet is always written last.
        /// </summary>
        private IEnumerable<XElement> GerarISSQNTot(ISSQNtot issqNtot)
        {
            if (!issqNtot.vServ.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vServ"), FormatarValor(issqNtot.vServ));
            }
 
            if (!issqNtot.vBC.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vBC"), FormatarValor(issqNtot.vBC));
            }
 
            if (!issqNtot.vISS.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vISS"), FormatarValor(issqNtot.vISS));
            }
            if (!issqNtot.vPIS.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vPIS"), FormatarValor(issqNtot.vPIS));
            }
            if (!issqNtot.vCOFINS.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vCOFINS"), FormatarValor(issqNtot.vCOFINS));
            }
            // dCompet is required here: a null value throws on Trim when the total section is
            // enumerated.
            yield return new XElement(GerarNomePortalFiscal("dCompet"), issqNtot.dCompet.Trim());
        }
 
        /// <summary>
        /// Gera as tag de <ICMSTot/>
        /// </summary>
        /// <param name="icmsTot"></param>
        /// <returns></returns>
        private IEnumerable<XElement> GerarICMSTot(ICMSTot icmsTot)
        {
            // Every ICMSTot child is always written, even at zero, in fixed schema order;
            // reordering these yields changes the output order.
            yield return new XElement(GerarNomePortalFiscal("vBC"), FormatarValor(icmsTot.vBC));
            yield return new XElement(GerarNomePortalFiscal("vICMS"), FormatarValor(icmsTot.vICMS));
            yield return new XElement(GerarNomePortalFiscal("vICMSDeson"), FormatarValor(icmsTot.vICMSDeson));
            // These fields do not come from icmsTot and are always "0.00", and the same holds for
            // vFCP, vFCPST, vFCPSTRet and vIPIDevol below.
            yield return new XElement(GerarNomePortalFiscal("vFCPUFDest"), FormatarValor(0));
            yield return new XElement(GerarNomePortalFiscal("vICMSUFDest"), FormatarValor(0));
            yield return new XElement(GerarNomePortalFiscal("vICMSUFRemet"), FormatarValor(0));
            yield return new XElement(GerarNomePortalFiscal("vFCP"), FormatarValor(0));
            yield return new XElement(GerarNomePortalFiscal("vBCST"), FormatarValor(icmsTot.vBCST));
            yield return new XElement(GerarNomePortalFiscal("vST"), FormatarValor(icmsTot.vST));
            yield return new XElement(GerarNomePortalFiscal("vFCPST"), FormatarValor(0));
            yield return new XElement(GerarNomePortalFiscal("vFCPSTRet"), FormatarValor(0));
            yield return new XElement(GerarNomePortalFiscal("vProd"), FormatarValor(icmsTot.vProd));
            yield return new XElement(GerarNomePortalFiscal("vFrete"), FormatarValor(icmsTot.vFrete));
            yield return new XElement(GerarNomePortalFiscal("vSeg"), FormatarValor(icmsTot.vSeg));
            yield return new XElement(GerarNomePortalFiscal("vDesc"), FormatarValor(icmsTot.vDesc));
            yield return new XElement(GerarNomePortalFiscal("vII"), FormatarValor(icmsTot.vII));
            yield return new XElement(GerarNomePortalFiscal("vIPI"), FormatarValor(icmsTot.vIPI));
            yield return new XElement(GerarNomePortalFiscal("vIPIDevol"), FormatarValor(0));
            yield return new XElement(GerarNomePortalFiscal("vPIS"), FormatarValor(icmsTot.vPIS));
            yield return new XElement(GerarNomePortalFiscal("vCOFINS"), FormatarValor(icmsTot.vCOFINS));
            yield return new XElement(GerarNomePortalFiscal("vOutro"), FormatarValor(icmsTot.vOutro));
            yield return new XElement(GerarNomePortalFiscal("vNF"), FormatarValor(icmsTot.vNF));
            yield return new XElement(GerarNomePortalFiscal("vTotTrib"), FormatarValor(icmsTot.vTotTrib));
        }
 
 
        /// <summary>
        /// Gera as tags da IDE
        /// </summary>
        /// <param name="ide"></param>
        /// <returns></returns>
        private IEnumerable<XElement> GerarIde(Ide ide)
        {
            // Enum fields are cast to int so that the numeric code is written rather than the enum
            // member name.
            yield return new XElement(GerarNomePortalFiscal("cUF"), ide.cUF);
            yield return new XElement(GerarNomePortalFiscal("cNF"), ide.cNF);
            yield return new XElement(GerarNomePortalFiscal("natOp"), ide.natOp.Trim());
            yield return new XElement(GerarNomePortalFiscal("indPag"), (int)ide.indPag);
            yield return new XElement(GerarNomePortalFiscal("mod"), ide.mod);
            yield return new XElement(GerarNomePortalFiscal("serie"), ide.serie.Trim());
            yield return new XElement(GerarNomePortalFiscal("nNF"), ide.nNF);
            yield return new XElement(GerarNomePortalFiscal("dhEmi"), ide.dhEmi.Trim());
            // dhSaiEnt is the only optional ide child; it is omitted when blank, and the rest keep
            // their fixed order.
            if (!string.IsNullOrWhiteSpace(ide.dhSaiEnt))
                yield return new XElement(GerarNomePortalFiscal("dhSaiEnt"), ide.dhSaiEnt.Trim());
            yield return new XElement(GerarNomePortalFiscal("tpNF"), (int)ide.tpNF);
            yield return new XElement(GerarNomePortalFiscal("idDest"), (int)ide.idDest);
            yield return new XElement(GerarNomePortalFiscal("cMunFG"), ide.cMunFG);
            yield return new XElement(GerarNomePortalFiscal("tpImp"), (int)ide.tpImp);
            yield return new XElement(GerarNomePortalFiscal("tpEmis"), (int)ide.tpEmis);
            yield return new XElement(GerarNomePortalFiscal("cDV"), ide.cDV);
            yield return new XElement(GerarNomePortalFiscal("tpAmb"), (int)ide.tpAmb);
            yield return new XElement(GerarNomePortalFiscal("finNFe"), (int)ide.finNFe);
            yield return new XElement(GerarNomePortalFiscal("indFinal"), (int)ide.indFinal);
            // The tag is written as "indPres" with a lowercase i; XML names are case-sensitive,
            // so it must match the schema name exactly.
            yield return new XElement(GerarNomePortalFiscal("indPres"), (int)ide.indPres);
            yield return new XElement(GerarNomePortalFiscal("procEmi"), (int)ide.procEmi);
            yield return new XElement(GerarNomePortalFiscal("verProc"), ide.verProc.Trim());
        }
 
        /// <summary>
        /// Gera a tag emit
        /// </summary>
        /// <returns>Tags</returns>
        private IEnumerable<XElement> GerarEmit(Emit emit)
        {
            // CNPJ and CPF are checked separately, so both are written, CNPJ first, if both are
            // filled in.
            if (!string.IsNullOrWhiteSpace(emit.CNPJ))
                yield return new XElement(GerarNomePortalFiscal("CNPJ"), emit.CNPJ.Trim());
            if (!string.IsNullOrWhiteSpace(emit.CPF))
                yield return new XElement(GerarNomePortalFiscal("CPF"), emit.CPF.Trim());
            // xNome and IE are required: null values throw on Trim, while the other text fields
            // are skipped when blank.
            yield return new XElement(GerarNomePortalFiscal("xNome"), emit.xNome.Trim());
            if (!string.IsNullOrWhiteSpace(emit.xFant))
                yield return new XElement(GerarNomePortalFiscal("xFant"), emit.xFant.Trim());
            yield return new XElement(GerarNomePortalFiscal("enderEmit"), GerarEnder(emit.enderEmit));
            yield return new XElement(GerarNomePortalFiscal("IE"), emit.IE.Trim());
            if (!string.IsNullOrWhiteSpace(emit.IEST))
                yield return new XElement(GerarNomePortalFiscal("IEST"), emit.IEST.Trim());
            if (!string.IsNullOrWhiteSpace(emit.IM))
                yield return new XElement(GerarNomePortalFiscal("IM"), emit.IM.Trim());
            if (!string.IsNullOrWhiteSpace(emit.CNAE))
                yield return new XElement(GerarNomePortalFiscal("CNAE"), emit.CNAE.Trim());
 
 
            // CRT is always the last emit child, written as the enum's integer value.
            yield return new XElement(GerarNomePortalFiscal("CRT"), (int)emit.CRT);
        }
 
 
        /// <summary>
        /// Serves both enderEmit and enderDest, so any change here affects both addresses.
        /// </summary>
        private IEnumerable<XElement> GerarEnder(ender ender)
        {
            yield return new XElement(GerarNomePortalFiscal("xLgr"), ender.xLgr.Trim());
            // Unlike the other required fields, a null nro does not throw; it yields an empty nro
            // element.
            yield return new XElement(GerarNomePortalFiscal("nro"), ender.nro?.Trim());
            if (!string.IsNullOrWhiteSpace(ender.xCpl))
                yield return new XElement(GerarNomePortalFiscal("xCpl"), ender.xCpl.Trim());
            yield return new XElement(GerarNomePortalFiscal("xBairro"), ender.xBairro.Trim());
            yield return new XElement(GerarNomePortalFiscal("cMun"), ender.cMun);
            yield return new XElement(GerarNomePortalFiscal("xMun"), ender.xMun.Trim());
            yield return new XElement(GerarNomePortalFiscal("UF"), ender.UF.Trim());
            if (!string.IsNullOrWhiteSpace(ender.CEP))
                yield return new XElement(GerarNomePortalFiscal("CEP"), ender.CEP);
            // cPais is written only when positive, so zero or a negative code omits it. CEP is
            // written untrimmed.
            if (ender.cPais > 0)
                yield return new XElement(GerarNomePortalFiscal("cPais"), ender.cPais);
            if (!string.IsNullOrWhiteSpace(ender.xPais))
                yield return new XElement(GerarNomePortalFiscal("xPais"), ender.xPais.Trim());
            if (!string.IsNullOrWhiteSpace(ender.fone))
                yield return new XElement(GerarNomePortalFiscal("fone"), ender.fone.Trim());
        }
 
        /// <summary>
        /// Unlike emit, dest allows a blank xNome, which simply omits it; enderDest and indIEDest
        /// are always present.
        /// </summary>
        private IEnumerable<XElement> GerarDest(Dest dest)
        {
            if (!string.IsNullOrWhiteSpace(dest.CNPJ))
                yield return new XElement(GerarNomePortalFiscal("CNPJ"), dest.CNPJ.Trim());
            if (!string.IsNullOrWhiteSpace(dest.CPF))
                yield return new XElement(GerarNomePortalFiscal("CPF"), dest.CPF.Trim());
            if (!string.IsNullOrWhiteSpace(dest.xNome))
                yield return new XElement(GerarNomePortalFiscal("xNome"), dest.xNome.Trim());
            yield return new XElement(GerarNomePortalFiscal("enderDest"), GerarEnder(dest.enderDest));
            // indIEDest sits between the address and the optional IE, ISUF, IM and email, in this
            // order.
            yield return new XElement(GerarNomePortalFiscal("indIEDest"), (int)dest.indIEDest);
 
            if (!string.IsNullOrWhiteSpace(dest.IE))
                yield return new XElement(GerarNomePortalFiscal("IE"), dest.IE.Trim());
            if (!string.IsNullOrWhiteSpace(dest.ISUF))
                yield return new XElement(GerarNomePortalFiscal("ISUF"), dest.ISUF.Trim());
            if (!string.IsNullOrWhiteSpace(dest.IM))
                yield return new XElement(GerarNomePortalFiscal("IM"), dest.IM.Trim());
            if (!string.IsNullOrWhiteSpace(dest.email))
                yield return new XElement(GerarNomePortalFiscal("email"), dest.email.Trim());
 
 
 
 
        }
 
        /// <summary>
        /// Called once per det entry from NFeXML31, which adds the nItem attribute; the element
        /// holds prod followed by imposto.
        /// </summary>
        private IEnumerable<XElement> GerarDet(Det det)
        {
            yield return new XElement(GerarNomePortalFiscal("prod"), GerarProd(det.Prod));
 
            // Every item always carries vTotTrib, an ISSQN group and PIS and COFINS in their
            // rate-based forms PISAliq and COFINSAliq, whatever the entity's CST values are.
            yield return new XElement(GerarNomePortalFiscal("imposto"),
                new XElement(GerarNomePortalFiscal("vTotTrib"), FormatarValor(det.Imposto.vTotTrib)),
                new XElement(GerarNomePortalFiscal("ISSQN"), GerarISSQN(det.Imposto.ISSQN)),
                new XElement(GerarNomePortalFiscal("PIS"), new XElement(GerarNomePortalFiscal("PISAliq"), GerarPIS(det.Imposto.PIS))),
                new XElement(GerarNomePortalFiscal("COFINS"), new XElement(GerarNomePortalFiscal("COFINSAliq"), GerarCOFINS(det.Imposto.COFINS)))
            );
        }
 
 
        /// <summary>
        /// All four COFINS children are always written; CST is trimmed text and the rest are
        /// formatted amounts. GerarPIS follows the same pattern.
        /// </summary>
        private IEnumerable<XElement> GerarCOFINS(COFINS cofins)
        {
            yield return new XElement(GerarNomePortalFiscal("CST"), cofins.CST.Trim());
            yield return new XElement(GerarNomePortalFiscal("vBC"), FormatarValor(cofins.vBC));
            yield return new XElement(GerarNomePortalFiscal("pCOFINS"), FormatarValor(cofins.pCOFINS));
            yield return new XElement(GerarNomePortalFiscal("vCOFINS"), FormatarValor(cofins.vCOFINS));
 
        }
 
        private IEnumerable<XElement> GerarPIS(PIS pis)
        {
            yield return new XElement(GerarNomePortalFiscal("CST"), pis.CST.Trim());
            yield return new XElement(GerarNomePortalFiscal("vBC"), FormatarValor(pis.vBC));
            yield return new XElement(GerarNomePortalFiscal("pPIS"), FormatarValor(pis.pPIS));
            yield return new XElement(GerarNomePortalFiscal("vPIS"), FormatarValor(pis.vPIS));
        }
 
        /// <summary>
        /// The ISSQN amounts and codes are always written; only cMun is optional.
        /// </summary>
        private IEnumerable<XElement> GerarISSQN(ISSQN issqn)
        {
            yield return new XElement(GerarNomePortalFiscal("vBC"), FormatarValor(issqn.vBC));
            yield return new XElement(GerarNomePortalFiscal("vAliq"), FormatarValor(issqn.vAliq));
            yield return new XElement(GerarNomePortalFiscal("vISSQN"), FormatarValor(issqn.vISSQN));
            yield return new XElement(GerarNomePortalFiscal("cMunFG"), issqn.cMunFG);
            yield return new XElement(GerarNomePortalFiscal("cListServ"), issqn.cListServ.Trim());
            yield return new XElement(GerarNomePortalFiscal("indISS"), (int)issqn.indISS);
            // A cMun of zero means no value and leaves the element out.
            if (!(issqn.cMun == 0))
                yield return new XElement(GerarNomePortalFiscal("cMun"), issqn.cMun);
            // The flag maps to "1" when true and "2" when false.
            yield return new XElement(GerarNomePortalFiscal("indIncentivo"), (issqn.indIncentivo ? "1" : "2"));
        }
 
        /// <summary>
        /// The product fields are all required and written in schema order; each text field here
        /// throws on Trim if null.
        /// </summary>
        private IEnumerable<XElement> GerarProd(Prod prod)
        {
            yield return new XElement(GerarNomePortalFiscal("cProd"), prod.cProd.Trim());
            yield return new XElement(GerarNomePortalFiscal("cEAN"), prod.cEAN.Trim());
            yield return new XElement(GerarNomePortalFiscal("xProd"), prod.xProd.Trim());
            yield return new XElement(GerarNomePortalFiscal("NCM"), prod.NCM.Trim());
            yield return new XElement(GerarNomePortalFiscal("CFOP"), prod.CFOP.Trim());
            yield return new XElement(GerarNomePortalFiscal("uCom"), prod.uCom.Trim());
            yield return new XElement(GerarNomePortalFiscal("qCom"), FormatarValor(prod.qCom));
            yield return new XElement(GerarNomePortalFiscal("vUnCom"), FormatarValor(prod.vUnCom));
            yield return new XElement(GerarNomePortalFiscal("vProd"), FormatarValor(prod.vProd));
            yield return new XElement(GerarNomePortalFiscal("cEANTrib"), prod.cEANTrib.Trim());
            yield return new XElement(GerarNomePortalFiscal("uTrib"), prod.uTrib.Trim());
            yield return new XElement(GerarNomePortalFiscal("qTrib"), FormatarValor(prod.qTrib));
            yield return new XElement(GerarNomePortalFiscal("vUnTrib"), FormatarValor(prod.vUnTrib));
            // vDesc is the only optional product amount and is skipped at exactly zero.
            if (!prod.vDesc.Equals(0))
            {
                yield return new XElement(GerarNomePortalFiscal("vDesc"), FormatarValor(prod.vDesc));
            }
 
            yield return new XElement(GerarNomePortalFiscal("indTot"), (int)prod.indTot);
            // xPed is always written untrimmed, so a null value yields an empty xPed element
            // rather than omitting it.
            yield return new XElement(GerarNomePortalFiscal("xPed"), prod.xPed);
        }
    }
}
