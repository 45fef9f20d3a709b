/*
 * Turns the sheets of a spreadsheet workbook into lists of InsumoDaldaren objects, following an
 * XML file that maps spreadsheet columns to object properties. Map reads each planilha element of
 * that XML, builds a filter dictionary for it with MontarFiltro, and reads the named sheet through
 * Pasta.LerPlanilha. Each row becomes one object whose properties are set by reflection. The lists
 * are returned keyed by sheet name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using RENSATO.Entities.Gemed.Estoque.Entities.TabelaDaldaren;
using RENSATO.Infra.Office.Excel;

namespace RENSATO.Adapter.Adapters
{
    public static class TabelaDaldarenMap
    {
        /// <summary>
        /// Both paths are checked before anything is opened, so a missing file throws
        /// ArgumentException. The Pasta workbook is disposed once every mapped sheet has been read.
        /// </summary>
        public static Dictionary<string, List<InsumoDaldaren>> Map(string excelPath, string xmlMapPath)
        {
            if (!File.Exists(excelPath))
            {
                throw new ArgumentException("Caminho do arquivo Excel inválido: " + excelPath);
            }

            if (!File.Exists(xmlMapPath))
            {
                throw new ArgumentException("Caminho do XML de mapeamento do Excel inválido: " + xmlMapPath);
            }

            var tabelas = new Dictionary<string, List<InsumoDaldaren>>();
            using (var fileExcel = new Pasta(excelPath))
            {
                //Abre o XML de mapeamento
                var XMLmap = XDocument.Load(xmlMapPath);

                //Para cada Tag planilha do XML, cria suas colunas a partir do mapeamento
                foreach (var planilha in XMLmap.Root.Elements("planilha"))
                {
                    // The filtros child is optional. When it is present, it is excluded from the
                    // columns and passed on as the read filter.
                    var xFiltros = planilha.Elements().FirstOrDefault(x => x.Name.LocalName.Equals("filtros"));

                    IEnumerable<XElement> xColunas;

                    if (xFiltros != null)
                    {
                        // Each remaining child maps one column: its element name is the target
                        // property and its text is the spreadsheet column header.
                        xColunas = planilha.Elements().Where(x => !x.Name.LocalName.Equals("NomePlanilha") && x != xFiltros);
                    }
                    else
                    {
                        xColunas = planilha.Elements().Where(x => !x.Name.LocalName.Equals("NomePlanilha"));
                    }

                    // A planilha element without a NomePlanilha child throws
                    // NullReferenceException here.
                    string nomePlanilha = planilha.Element("NomePlanilha").Value;
                    var dataTableExcel = fileExcel.LerPlanilha(nomePlanilha, MontarFiltro(xFiltros));

                    var insumos = new List<InsumoDaldaren>();
                    // Dictionary.Add throws if two planilha elements name the same sheet. The list
                    // is registered before it is filled, so a sheet with no rows still yields a
                    // key with an empty list.
                    tabelas.Add(nomePlanilha, insumos);

                    //Percorre cada linha da planilha importada
                    foreach (DataRow row in dataTableExcel.Rows)
                    {
                        // A row's object is stored only after at least one of its mapped cells
                        // sets a property.
                        var insumo = new InsumoDaldaren();
                        //Percorre cada coluna a partir do mapeamento em xml
                        foreach (var cXml in xColunas)
                        {
                            string cExcel = cXml.Value;

                            // The DataRow indexer throws if the map names a column the sheet
                            // lacks. Null cells are skipped and leave the property at its default.
                            if (!Convert.IsDBNull(row[cExcel]))
                            {
                                string prop = cXml.Name.ToString();
                                // The XML element name must match a public instance property of
                                // InsumoDaldaren exactly; unmatched names are silently ignored.
                                var propertyInfo = insumo.GetType().GetProperty(prop, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);

                                if (propertyInfo != null && propertyInfo.CanWrite)
                                {
                                    // A cell value that cannot be converted to the property type
                                    // throws, which aborts the whole Map call.
                                    propertyInfo.SetValue(insumo, Convert.ChangeType(row[cExcel], propertyInfo.PropertyType), null);

                                    // This check stops the row's object from being appended again
                                    // for each later column that sets a property.
                                    if (!insumos.Contains(insumo))
                                    {
                                        insumos.Add(insumo);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return tabelas;
        }

        /// <summary>
        /// Returns null when the filtros element is absent or has no children. Otherwise each child
        /// becomes a column-name-to-value entry, and a repeated child name throws.
        /// </summary>
        static Dictionary<string, string> MontarFiltro(XElement elementoFiltro)
        {
            Dictionary<string, string> filtros = null;

            if (elementoFiltro != null)
            {
                var colunas = elementoFiltro.Elements();
                if (colunas.Any())
                {
                    filtros = new Dictionary<string, string>();
                    foreach (var c in colunas)
                    {
                        filtros.Add(c.Name.ToString(), c.Value);
                    }
                }
            }
            return filtros;
        }
    }
}
