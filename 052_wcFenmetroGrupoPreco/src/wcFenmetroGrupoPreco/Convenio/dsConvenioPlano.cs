/*
 * Builds and re-binds the table and relation graph of a strongly typed DataSet that holds 17 typed
 * tables joined by 34 navigation relations on IdPlano, IdConvenio, IdExame and IdTipoAtendimento
 * columns. InitClass runs on a fresh instance: it sets the DataSet's XML identity and
 * serialization mode, creates and adds every table, and only then builds the relations that point
 * at those tables' columns. InitVars is the counterpart for an instance whose Tables and Relations
 * collections are already filled, for example after schema or data has been read in; it looks each
 * table and relation up by name and stores it in the matching field. Both methods write the same
 * fields, so the names used in InitVars must stay identical to the ones InitClass creates. The
 * ShouldSerialize methods return a constant false.
 */
#pragma warning disable 1591
namespace wcFenmetroGrupoPreco.Convenio {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsConvenioPlano : global::System.Data.DataSet
    {
        /// <summary>
        /// Re-points every table and relation field at the objects currently held in base.Tables
        /// and base.Relations, found by name. Passing initTable as true also lets each typed table
        /// refresh its own column fields through its InitVars; passing false only swaps the table
        /// references. The DebuggerNonUserCode attribute makes the debugger treat this method and
        /// the others below as non-user code, so under Just My Code it steps over them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        internal void InitVars(bool initTable) {
            // The Tables indexer returns null when no table of that name exists, so a missing
            // table leaves the field null instead of throwing. A table that exists but is not a
            // ConvenioPlanoDataTable makes this cast throw InvalidCastException.
            this.tableConvenioPlano = ((ConvenioPlanoDataTable)(base.Tables["ConvenioPlano"]));
            // The table's own InitVars is needed only when its columns may have been replaced, so
            // the caller decides through initTable whether to pay for it.
            if ((initTable == true)) {
                // This guard keeps a DataSet that lacks this table from failing with a
                // NullReferenceException; the field just stays null and later code must cope with
                // that.
                if ((this.tableConvenioPlano != null)) {
                    this.tableConvenioPlano.InitVars();
                }
            }
            this.tableConvenioPlanoExcecao = ((ConvenioPlanoExcecaoDataTable)(base.Tables["ConvenioPlanoExcecao"]));
            if ((initTable == true)) {
                if ((this.tableConvenioPlanoExcecao != null)) {
                    this.tableConvenioPlanoExcecao.InitVars();
                }
            }
            this.tableConvenioPlanoCopart = ((ConvenioPlanoCopartDataTable)(base.Tables["ConvenioPlanoCopart"]));
            if ((initTable == true)) {
                if ((this.tableConvenioPlanoCopart != null)) {
                    this.tableConvenioPlanoCopart.InitVars();
                }
            }
            // Each block repeats the same lookup, cast, null guard and optional refresh for one
            // table; when a table is added or renamed, a block here and an Add in InitClass must
            // both change, using the same name string.
            this.tableExameNaoCoberto = ((ExameNaoCobertoDataTable)(base.Tables["ExameNaoCoberto"]));
            if ((initTable == true)) {
                if ((this.tableExameNaoCoberto != null)) {
                    this.tableExameNaoCoberto.InitVars();
                }
            }
            this.tableExameNaoCobertoExt = ((ExameNaoCobertoExtDataTable)(base.Tables["ExameNaoCobertoExt"]));
            if ((initTable == true)) {
                if ((this.tableExameNaoCobertoExt != null)) {
                    this.tableExameNaoCobertoExt.InitVars();
                }
            }
            this.tableConvenioPlanoExcecaoExt = ((ConvenioPlanoExcecaoExtDataTable)(base.Tables["ConvenioPlanoExcecaoExt"]));
            if ((initTable == true)) {
                if ((this.tableConvenioPlanoExcecaoExt != null)) {
                    this.tableConvenioPlanoExcecaoExt.InitVars();
                }
            }
            // The Convenio table is looked up by the plain name, separately from ConvenioExt
            // below; the two names are distinct keys in the Tables collection, so neither block
            // can pick up the other's table.
            this.tableConvenio = ((ConvenioDataTable)(base.Tables["Convenio"]));
            if ((initTable == true)) {
                if ((this.tableConvenio != null)) {
                    this.tableConvenio.InitVars();
                }
            }
            this.tableConvenioExt = ((ConvenioExtDataTable)(base.Tables["ConvenioExt"]));
            if ((initTable == true)) {
                if ((this.tableConvenioExt != null)) {
                    this.tableConvenioExt.InitVars();
                }
            }
            this.tableConvenioClinica = ((ConvenioClinicaDataTable)(base.Tables["ConvenioClinica"]));
            if ((initTable == true)) {
                if ((this.tableConvenioClinica != null)) {
                    this.tableConvenioClinica.InitVars();
                }
            }
            this.tableConvenioPlanoCopartExt = ((ConvenioPlanoCopartExtDataTable)(base.Tables["ConvenioPlanoCopartExt"]));
            if ((initTable == true)) {
                if ((this.tableConvenioPlanoCopartExt != null)) {
                    this.tableConvenioPlanoCopartExt.InitVars();
                }
            }
            this.tableConvenioFaturamento = ((ConvenioFaturamentoDataTable)(base.Tables["ConvenioFaturamento"]));
            if ((initTable == true)) {
                if ((this.tableConvenioFaturamento != null)) {
                    this.tableConvenioFaturamento.InitVars();
                }
            }
            this.tableConvenioPlanoLeftCopart = ((ConvenioPlanoLeftCopartDataTable)(base.Tables["ConvenioPlanoLeftCopart"]));
            if ((initTable == true)) {
                if ((this.tableConvenioPlanoLeftCopart != null)) {
                    this.tableConvenioPlanoLeftCopart.InitVars();
                }
            }
            this.tableConvenioTabelaPreco = ((ConvenioTabelaPrecoDataTable)(base.Tables["ConvenioTabelaPreco"]));
            if ((initTable == true)) {
                if ((this.tableConvenioTabelaPreco != null)) {
                    this.tableConvenioTabelaPreco.InitVars();
                }
            }
            this.tableConvenioConsultaPrecoERegras = ((ConvenioConsultaPrecoERegrasDataTable)(base.Tables["ConvenioConsultaPrecoERegras"]));
            if ((initTable == true)) {
                if ((this.tableConvenioConsultaPrecoERegras != null)) {
                    this.tableConvenioConsultaPrecoERegras.InitVars();
                }
            }
            this.tableConvParticularPlanoPadrao = ((ConvParticularPlanoPadraoDataTable)(base.Tables["ConvParticularPlanoPadrao"]));
            if ((initTable == true)) {
                if ((this.tableConvParticularPlanoPadrao != null)) {
                    this.tableConvParticularPlanoPadrao.InitVars();
                }
            }
            // For example, if a loaded DataSet has no TipoAtendimento table, this field becomes
            // null and its InitVars is skipped, and the two IdTipoAtendimento relations cannot be
            // in the collection either.
            this.tableTipoAtendimento = ((TipoAtendimentoDataTable)(base.Tables["TipoAtendimento"]));
            if ((initTable == true)) {
                if ((this.tableTipoAtendimento != null)) {
                    this.tableTipoAtendimento.InitVars();
                }
            }
            this.tableConvenioPlanoTipoAtendimento = ((ConvenioPlanoTipoAtendimentoDataTable)(base.Tables["ConvenioPlanoTipoAtendimento"]));
            if ((initTable == true)) {
                if ((this.tableConvenioPlanoTipoAtendimento != null)) {
                    this.tableConvenioPlanoTipoAtendimento.InitVars();
                }
            }
            // Relations are fetched the same way. The Relations indexer returns null for an
            // unknown name, so a relation absent from the collection just leaves its field null;
            // no exception is raised here.
            this.relationFK__ConvenioP__IdPla__3552E9B6 = base.Relations["FK__ConvenioP__IdPla__3552E9B6"];
            this.relationFK__ConvenioP__IdPla__36470DEF = base.Relations["FK__ConvenioP__IdPla__36470DEF"];
            this.relationFK__ExameNaoC__IdPla__4959E263 = base.Relations["FK__ExameNaoC__IdPla__4959E263"];
            this.relationFK__ConvenioP__IdCon__336AA144 = base.Relations["FK__ConvenioP__IdCon__336AA144"];
            // Names that differ only by a trailing digit are separate relations with different
            // parent and child tables; the exact string decides which one each field receives, so
            // the suffixes must not be trimmed or renumbered.
            this.relationFK__ConvenioP__IdCon__336AA1441 = base.Relations["FK__ConvenioP__IdCon__336AA1441"];
            this.relationFK__ConvenioC__IdCon__5A846E65 = base.Relations["FK__ConvenioC__IdCon__5A846E65"];
            this.relationFK__ConvenioP__IdCon__336AA1442 = base.Relations["FK__ConvenioP__IdCon__336AA1442"];
            this.relationFK__ConvenioC__IdCon__5A846E651 = base.Relations["FK__ConvenioC__IdCon__5A846E651"];
            this.relationFK__ConvenioP__IdPla__3552E9B61 = base.Relations["FK__ConvenioP__IdPla__3552E9B61"];
            this.relationFK__ConvenioP__IdPla__4D005615 = base.Relations["FK__ConvenioP__IdPla__4D005615"];
            this.relationFK__ExameNaoC__IdPla__4959E2631 = base.Relations["FK__ExameNaoC__IdPla__4959E2631"];
            this.relationFK__ConvenioP__IdCon__336AA1443 = base.Relations["FK__ConvenioP__IdCon__336AA1443"];
            this.relationFK__ConvenioC__IdCon__5A846E652 = base.Relations["FK__ConvenioC__IdCon__5A846E652"];
            this.relationFK__ConvenioP__IdCon__336AA1444 = base.Relations["FK__ConvenioP__IdCon__336AA1444"];
            this.relationFK__ConvenioP__IdPla__3552E9B62 = base.Relations["FK__ConvenioP__IdPla__3552E9B62"];
            this.relationFK__ConvenioP__IdPla__3552E9B63 = base.Relations["FK__ConvenioP__IdPla__3552E9B63"];
            this.relationFK__ConvenioP__IdCon__336AA1445 = base.Relations["FK__ConvenioP__IdCon__336AA1445"];
            this.relationFK__ConvenioP__IdCon__336AA1446 = base.Relations["FK__ConvenioP__IdCon__336AA1446"];
            this.relationFK__ConvenioP__IdCon__336AA1447 = base.Relations["FK__ConvenioP__IdCon__336AA1447"];
            this.relationFK__ConvenioC__IdCon__5A846E653 = base.Relations["FK__ConvenioC__IdCon__5A846E653"];
            this.relationFK__ConvenioP__IdCon__336AA1448 = base.Relations["FK__ConvenioP__IdCon__336AA1448"];
            this.relationFK__ConvenioC__IdCon__5A846E654 = base.Relations["FK__ConvenioC__IdCon__5A846E654"];
            this.relationFK__ConvenioP__IdCon__336AA1449 = base.Relations["FK__ConvenioP__IdCon__336AA1449"];
            // This IdExame relation and the next are the only two on that column; both use
            // ExameNaoCobertoExt as the parent.
            this.relationFK__ConvenioP__IdExa__345EC57D = base.Relations["FK__ConvenioP__IdExa__345EC57D"];
            this.relationFK__ExameNaoC__IdExa__4A4E069C = base.Relations["FK__ExameNaoC__IdExa__4A4E069C"];
            this.relationFK__ConvenioP__IdPla__4D0056151 = base.Relations["FK__ConvenioP__IdPla__4D0056151"];
            this.relationFK__ConvenioP__IdPla__4D0056152 = base.Relations["FK__ConvenioP__IdPla__4D0056152"];
            this.relationFK__ConvenioP__IdTip__3FC8B88D = base.Relations["FK__ConvenioP__IdTip__3FC8B88D"];
            this.relationFK__ConvenioP__IdPla__3552E9B64 = base.Relations["FK__ConvenioP__IdPla__3552E9B64"];
            this.relationFK__ConvenioP__IdPla__4D0056153 = base.Relations["FK__ConvenioP__IdPla__4D0056153"];
            this.relationFK__ExameNaoC__IdPla__4959E2632 = base.Relations["FK__ExameNaoC__IdPla__4959E2632"];
            this.relationFK__ConvenioP__IdTip__3FC8B88D1 = base.Relations["FK__ConvenioP__IdTip__3FC8B88D1"];
            this.relationFK__ConvenioC__IdCon__436BFEE3 = base.Relations["FK__ConvenioC__IdCon__436BFEE3"];
            // After this line every relation field refers either to the collection's object or to
            // null; any code that walks rows through these fields needs the relation to be
            // present.
            this.relationFK__ConvenioP__IdCon__26CFC035 = base.Relations["FK__ConvenioP__IdCon__26CFC035"];
        }

        /// <summary>
        /// Builds the whole schema on a new instance. The order matters: all tables are added
        /// before any relation is created, because a relation can only be added to this DataSet's
        /// Relations when both its parent and its child table already belong to this DataSet's
        /// Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private void InitClass() {
            // DataSetName gives the root element name used when the DataSet is written to or read
            // from XML.
            this.DataSetName = "dsConvenioPlano";
            // An empty Prefix together with the Namespace below makes the XML elements carry that
            // namespace without a prefix.
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/ConvenioPlano.xsd";
            // With EnforceConstraints on, constraints that the tables themselves define are
            // checked as rows change. The relations built below add no constraints of their own,
            // because each one is created with createConstraints set to false.
            this.EnforceConstraints = true;
            // IncludeSchema makes serialization of this DataSet carry its schema along with the
            // rows, so a reader gets the table and column definitions together with the data.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each typed table is created and then added at once. Adding a second table with a
            // name that is already in the collection would throw, so every table class must keep
            // its own distinct name.
            this.tableConvenioPlano = new ConvenioPlanoDataTable();
            base.Tables.Add(this.tableConvenioPlano);
            this.tableConvenioPlanoExcecao = new ConvenioPlanoExcecaoDataTable();
            base.Tables.Add(this.tableConvenioPlanoExcecao);
            this.tableConvenioPlanoCopart = new ConvenioPlanoCopartDataTable();
            base.Tables.Add(this.tableConvenioPlanoCopart);
            this.tableExameNaoCoberto = new ExameNaoCobertoDataTable();
            base.Tables.Add(this.tableExameNaoCoberto);
            this.tableExameNaoCobertoExt = new ExameNaoCobertoExtDataTable();
            base.Tables.Add(this.tableExameNaoCobertoExt);
            this.tableConvenioPlanoExcecaoExt = new ConvenioPlanoExcecaoExtDataTable();
            base.Tables.Add(this.tableConvenioPlanoExcecaoExt);
            // Convenio and ConvenioExt are separate tables; both later act as parents on
            // IdConvenio for several child tables.
            this.tableConvenio = new ConvenioDataTable();
            base.Tables.Add(this.tableConvenio);
            this.tableConvenioExt = new ConvenioExtDataTable();
            base.Tables.Add(this.tableConvenioExt);
            this.tableConvenioClinica = new ConvenioClinicaDataTable();
            base.Tables.Add(this.tableConvenioClinica);
            this.tableConvenioPlanoCopartExt = new ConvenioPlanoCopartExtDataTable();
            base.Tables.Add(this.tableConvenioPlanoCopartExt);
            this.tableConvenioFaturamento = new ConvenioFaturamentoDataTable();
            base.Tables.Add(this.tableConvenioFaturamento);
            this.tableConvenioPlanoLeftCopart = new ConvenioPlanoLeftCopartDataTable();
            base.Tables.Add(this.tableConvenioPlanoLeftCopart);
            // ConvenioTabelaPreco and the ConvenioConsultaPrecoERegras table after it also only
            // appear below as parents on IdConvenio, never as children.
            this.tableConvenioTabelaPreco = new ConvenioTabelaPrecoDataTable();
            base.Tables.Add(this.tableConvenioTabelaPreco);
            this.tableConvenioConsultaPrecoERegras = new ConvenioConsultaPrecoERegrasDataTable();
            base.Tables.Add(this.tableConvenioConsultaPrecoERegras);
            this.tableConvParticularPlanoPadrao = new ConvParticularPlanoPadraoDataTable();
            base.Tables.Add(this.tableConvParticularPlanoPadrao);
            this.tableTipoAtendimento = new TipoAtendimentoDataTable();
            base.Tables.Add(this.tableTipoAtendimento);
            this.tableConvenioPlanoTipoAtendimento = new ConvenioPlanoTipoAtendimentoDataTable();
            base.Tables.Add(this.tableConvenioPlanoTipoAtendimento);
            // Each relation joins one parent column to one child column. The last argument, false,
            // means no UniqueConstraint or ForeignKeyConstraint is created, so rows in the child
            // may hold IdPlano values with no matching parent and parent values may repeat.
            // Example: a ConvenioPlanoExcecao row with IdPlano 7 finds, through this relation, the
            // ConvenioPlano row whose IdPlano is 7; if none exists, the lookup yields no parent
            // and the child row is still accepted.
            this.relationFK__ConvenioP__IdPla__3552E9B6 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__3552E9B6", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoExcecao.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__3552E9B6);
            // ConvenioPlano.IdPlano is the parent column for five child tables in all:
            // ConvenioPlanoExcecao, ConvenioPlanoCopart, ExameNaoCoberto, ConvenioPlanoExcecaoExt
            // and ConvenioPlanoCopartExt.
            this.relationFK__ConvenioP__IdPla__36470DEF = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__36470DEF", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoCopart.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__36470DEF);
            this.relationFK__ExameNaoC__IdPla__4959E263 = new global::System.Data.DataRelation("FK__ExameNaoC__IdPla__4959E263", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableExameNaoCoberto.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ExameNaoC__IdPla__4959E263);
            // ConvenioPlano.IdConvenio is a child column in five relations, with Convenio,
            // ConvenioExt, ConvenioFaturamento, ConvenioTabelaPreco and
            // ConvenioConsultaPrecoERegras as parents. So one ConvenioPlano row can be matched
            // against each of those tables separately; the relations do not depend on one another.
            this.relationFK__ConvenioP__IdCon__336AA144 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA144", new global::System.Data.DataColumn[] {
                        this.tableConvenio.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA144);
            this.relationFK__ConvenioP__IdCon__336AA1441 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1441", new global::System.Data.DataColumn[] {
                        this.tableConvenioExt.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1441);
            // ConvenioClinica.IdConvenio has six parents in total: Convenio, ConvenioFaturamento,
            // ConvenioTabelaPreco, ConvenioConsultaPrecoERegras, ConvenioExt and
            // ConvParticularPlanoPadrao.
            this.relationFK__ConvenioC__IdCon__5A846E65 = new global::System.Data.DataRelation("FK__ConvenioC__IdCon__5A846E65", new global::System.Data.DataColumn[] {
                        this.tableConvenio.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioClinica.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioC__IdCon__5A846E65);
            this.relationFK__ConvenioP__IdCon__336AA1442 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1442", new global::System.Data.DataColumn[] {
                        this.tableConvenioFaturamento.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1442);
            this.relationFK__ConvenioC__IdCon__5A846E651 = new global::System.Data.DataRelation("FK__ConvenioC__IdCon__5A846E651", new global::System.Data.DataColumn[] {
                        this.tableConvenioFaturamento.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioClinica.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioC__IdCon__5A846E651);
            // ConvenioPlanoLeftCopart.IdPlano is a parent for the same five child tables as
            // ConvenioPlano.IdPlano. Because no constraints exist, a child row may match a plan in
            // one of the two parent tables, both, or neither.
            this.relationFK__ConvenioP__IdPla__3552E9B61 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__3552E9B61", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoExcecao.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__3552E9B61);
            this.relationFK__ConvenioP__IdPla__4D005615 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__4D005615", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoCopart.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__4D005615);
            this.relationFK__ExameNaoC__IdPla__4959E2631 = new global::System.Data.DataRelation("FK__ExameNaoC__IdPla__4959E2631", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableExameNaoCoberto.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ExameNaoC__IdPla__4959E2631);
            // The DataRelation constructor checks that the parent and child columns have the same
            // data type and throws if they differ; a change to a column type in one table must be
            // mirrored in every related table.
            this.relationFK__ConvenioP__IdCon__336AA1443 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1443", new global::System.Data.DataColumn[] {
                        this.tableConvenioTabelaPreco.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1443);
            this.relationFK__ConvenioC__IdCon__5A846E652 = new global::System.Data.DataRelation("FK__ConvenioC__IdCon__5A846E652", new global::System.Data.DataColumn[] {
                        this.tableConvenioTabelaPreco.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioClinica.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioC__IdCon__5A846E652);
            // ConvenioPlanoLeftCopart is a child on IdConvenio as well as a parent on IdPlano, so
            // it links its IdConvenio parents to the plan-level tables below it.
            this.relationFK__ConvenioP__IdCon__336AA1444 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1444", new global::System.Data.DataColumn[] {
                        this.tableConvenioTabelaPreco.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1444);
            this.relationFK__ConvenioP__IdPla__3552E9B62 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__3552E9B62", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoExcecaoExt.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__3552E9B62);
            this.relationFK__ConvenioP__IdPla__3552E9B63 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__3552E9B63", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoExcecaoExt.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__3552E9B63);
            // Here Convenio becomes a parent of ConvenioPlanoLeftCopart.IdConvenio; that column
            // ends up with the same six parents as ConvenioClinica.IdConvenio.
            this.relationFK__ConvenioP__IdCon__336AA1445 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1445", new global::System.Data.DataColumn[] {
                        this.tableConvenio.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1445);
            this.relationFK__ConvenioP__IdCon__336AA1446 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1446", new global::System.Data.DataColumn[] {
                        this.tableConvenioFaturamento.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1446);
            // Relations.Add throws when the name is already in the collection, which is why names
            // that would otherwise clash carry a distinct trailing digit.
            this.relationFK__ConvenioP__IdCon__336AA1447 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1447", new global::System.Data.DataColumn[] {
                        this.tableConvenioConsultaPrecoERegras.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1447);
            this.relationFK__ConvenioC__IdCon__5A846E653 = new global::System.Data.DataRelation("FK__ConvenioC__IdCon__5A846E653", new global::System.Data.DataColumn[] {
                        this.tableConvenioConsultaPrecoERegras.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioClinica.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioC__IdCon__5A846E653);
            this.relationFK__ConvenioP__IdCon__336AA1448 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1448", new global::System.Data.DataColumn[] {
                        this.tableConvenioConsultaPrecoERegras.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1448);
            this.relationFK__ConvenioC__IdCon__5A846E654 = new global::System.Data.DataRelation("FK__ConvenioC__IdCon__5A846E654", new global::System.Data.DataColumn[] {
                        this.tableConvenioExt.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioClinica.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioC__IdCon__5A846E654);
            this.relationFK__ConvenioP__IdCon__336AA1449 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__336AA1449", new global::System.Data.DataColumn[] {
                        this.tableConvenioExt.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__336AA1449);
            // The parent column here is ExameNaoCobertoExt.IdExame; the children are
            // ConvenioPlanoExcecao.IdExame and, in the next relation, ExameNaoCoberto.IdExame.
            this.relationFK__ConvenioP__IdExa__345EC57D = new global::System.Data.DataRelation("FK__ConvenioP__IdExa__345EC57D", new global::System.Data.DataColumn[] {
                        this.tableExameNaoCobertoExt.IdExameColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoExcecao.IdExameColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdExa__345EC57D);
            this.relationFK__ExameNaoC__IdExa__4A4E069C = new global::System.Data.DataRelation("FK__ExameNaoC__IdExa__4A4E069C", new global::System.Data.DataColumn[] {
                        this.tableExameNaoCobertoExt.IdExameColumn}, new global::System.Data.DataColumn[] {
                        this.tableExameNaoCoberto.IdExameColumn}, false);
            this.Relations.Add(this.relationFK__ExameNaoC__IdExa__4A4E069C);
            this.relationFK__ConvenioP__IdPla__4D0056151 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__4D0056151", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoCopartExt.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__4D0056151);
            this.relationFK__ConvenioP__IdPla__4D0056152 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__4D0056152", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoCopartExt.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__4D0056152);
            // TipoAtendimento.IdTipoAtendimento is the parent column for ConvenioPlano here and
            // for ConvenioPlanoTipoAtendimento in a later relation.
            this.relationFK__ConvenioP__IdTip__3FC8B88D = new global::System.Data.DataRelation("FK__ConvenioP__IdTip__3FC8B88D", new global::System.Data.DataColumn[] {
                        this.tableTipoAtendimento.IdTipoAtendimentoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlano.IdTipoAtendimentoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdTip__3FC8B88D);
            // ConvenioPlanoTipoAtendimento.IdPlano is a third parent on IdPlano, but only for
            // ConvenioPlanoExcecao, ConvenioPlanoCopart and ExameNaoCoberto, not for the two Ext
            // tables.
            this.relationFK__ConvenioP__IdPla__3552E9B64 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__3552E9B64", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoTipoAtendimento.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoExcecao.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__3552E9B64);
            this.relationFK__ConvenioP__IdPla__4D0056153 = new global::System.Data.DataRelation("FK__ConvenioP__IdPla__4D0056153", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoTipoAtendimento.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoCopart.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdPla__4D0056153);
            this.relationFK__ExameNaoC__IdPla__4959E2632 = new global::System.Data.DataRelation("FK__ExameNaoC__IdPla__4959E2632", new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoTipoAtendimento.IdPlanoColumn}, new global::System.Data.DataColumn[] {
                        this.tableExameNaoCoberto.IdPlanoColumn}, false);
            this.Relations.Add(this.relationFK__ExameNaoC__IdPla__4959E2632);
            this.relationFK__ConvenioP__IdTip__3FC8B88D1 = new global::System.Data.DataRelation("FK__ConvenioP__IdTip__3FC8B88D1", new global::System.Data.DataColumn[] {
                        this.tableTipoAtendimento.IdTipoAtendimentoColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoTipoAtendimento.IdTipoAtendimentoColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioP__IdTip__3FC8B88D1);
            // ConvParticularPlanoPadrao.IdConvenio is a parent only for ConvenioClinica and
            // ConvenioPlanoLeftCopart, not for ConvenioPlano.
            this.relationFK__ConvenioC__IdCon__436BFEE3 = new global::System.Data.DataRelation("FK__ConvenioC__IdCon__436BFEE3", new global::System.Data.DataColumn[] {
                        this.tableConvParticularPlanoPadrao.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioClinica.IdConvenioColumn}, false);
            this.Relations.Add(this.relationFK__ConvenioC__IdCon__436BFEE3);
            this.relationFK__ConvenioP__IdCon__26CFC035 = new global::System.Data.DataRelation("FK__ConvenioP__IdCon__26CFC035", new global::System.Data.DataColumn[] {
                        this.tableConvParticularPlanoPadrao.IdConvenioColumn}, new global::System.Data.DataColumn[] {
                        this.tableConvenioPlanoLeftCopart.IdConvenioColumn}, false);
            // This is the last of the 34 relations; its name must match the final lookup in
            // InitVars so that an instance that has been re-bound sees the same object.
            this.Relations.Add(this.relationFK__ConvenioP__IdCon__26CFC035);
        }

        /// <summary>
        /// Returns a constant false that depends on no state. The name has an underscore after
        /// ShouldSerialize, unlike the methods that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerialize_ConvenioPlano() {
            return false;
        }
        
        /// <summary>
        /// Following the System.ComponentModel ShouldSerialize naming pattern, a false result tells
        /// reflection-based serializers not to write a ConvenioPlanoExcecao property value of their
        /// own; the table's rows still live in base.Tables as part of the DataSet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioPlanoExcecao() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioPlanoCopart() {
            return false;
        }
        
        /// <summary>
        /// Same constant false for ExameNaoCoberto. The table still takes part in the relations
        /// above through its IdPlano and IdExame columns, which this method does not affect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeExameNaoCoberto() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeExameNaoCobertoExt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioPlanoExcecaoExt() {
            return false;
        }
        
        /// <summary>
        /// Convenio is reported as not needing property serialization; its contents are reached
        /// through the DataSet's own Tables collection, which InitClass fills.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenio() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioExt() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioClinica() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioPlanoCopartExt() {
            return false;
        }
        
        /// <summary>
        /// ConvenioFaturamento, a parent on IdConvenio for ConvenioPlano, ConvenioClinica and
        /// ConvenioPlanoLeftCopart, is likewise reported as not needing separate property
        /// serialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioFaturamento() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioPlanoLeftCopart() {
            return false;
        }
        
        /// <summary>
        /// The result is fixed and ignores whether ConvenioTabelaPreco holds any rows, so an empty
        /// table and a full one give the same answer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioTabelaPreco() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioConsultaPrecoERegras() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvParticularPlanoPadrao() {
            return false;
        }
        
        /// <summary>
        /// TipoAtendimento gets the same constant false; its place in the data comes from
        /// base.Tables and its two IdTipoAtendimento relations.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeTipoAtendimento() {
            return false;
        }
        
        /// <summary>
        /// The last of these methods also returns false whatever the table holds; adding a new
        /// typed table in InitClass and InitVars goes together with one more method of this shape.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "15.0.0.0")]
        private bool ShouldSerializeConvenioPlanoTipoAtendimento() {
            return false;
        }
    }
}

#pragma warning restore 1591
