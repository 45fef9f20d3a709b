// Stand-in for DevExpress: the data access the grid, the look-up editors and the reports share.
// It reads a data source the way WinForms binding does (DataTable, DataView, BindingSource,
// List<T>, arrays) and reads/writes a field of a row, dotted paths ("Pai.Descricao") included.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DevExpress.Data
{
    internal static class ListaDados
    {
        public static IList Itens(object dataSource, string dataMember)
        {
            if (dataSource == null || dataSource is Type) return new object[0];
            object lista = dataSource;
            if (lista is DataSet ds)
            {
                // Only the table part of a dotted DataMember is used, so "Pedidos.Itens" gives the
                // Pedidos rows rather than following the relation as DevExpress reports do; a
                // table name that is not found gives the first table.
                string tabela = string.IsNullOrEmpty(dataMember) ? null : dataMember.Split('.')[0];
                DataTable t = tabela != null && ds.Tables.Contains(tabela) ? ds.Tables[tabela] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                lista = t?.DefaultView;
            }
            else if (lista is IListSource ls) lista = ls.GetList();
            else if (!string.IsNullOrEmpty(dataMember) && !(lista is IEnumerable))
                lista = Valor(lista, dataMember);
            if (lista is IList l) return l;
            if (lista is IEnumerable e && !(lista is string))
            {
                var copia = new ArrayList();
                foreach (object o in e) copia.Add(o);
                return copia;
            }
            return lista == null ? new object[0] : new object[] { lista };
        }

        /// <summary>The fields of the rows: the list's own (DataView, BindingSource), else its item type's.</summary>
        public static PropertyDescriptorCollection Propriedades(object dataSource, string dataMember)
        {
            if (dataSource == null) return PropertyDescriptorCollection.Empty;
            if (dataSource is Type tipo) return TypeDescriptor.GetProperties(tipo);
            IList lista = Itens(dataSource, dataMember);
            if (lista is ITypedList tl) return tl.GetItemProperties(null);
            Type item = TipoDoItem(lista) ?? TipoDoItem(dataSource as IEnumerable);
            if (item != null && item != typeof(object)) return TypeDescriptor.GetProperties(item);
            return lista.Count > 0 && lista[0] != null ? TypeDescriptor.GetProperties(lista[0]) : PropertyDescriptorCollection.Empty;
        }

        private static Type TipoDoItem(IEnumerable lista)
        {
            if (lista == null) return null;
            Type t = lista.GetType();
            if (t.IsArray) return t.GetElementType();
            foreach (Type i in t.GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)) return i.GetGenericArguments()[0];
            return null;
        }

        public static object Valor(object linha, string campo)
        {
            if (linha == null || string.IsNullOrEmpty(campo)) return null;
            if (linha is DataRow dr)
                return dr.Table.Columns.Contains(campo) ? dr[campo] : null;
            if (linha is DataRowView drv)
                return drv.Row.Table.Columns.Contains(campo) ? drv[campo] : null;
            // A dynamic row (ExpandoObject) holds its fields as members, not properties.
            if (linha is IDictionary<string, object> membros)
                return membros.TryGetValue(campo, out object membro) ? membro : null;
            object atual = linha;
            foreach (string parte in campo.Split('.'))
            {
                if (atual == null || atual == DBNull.Value) return null;
                PropertyDescriptor p = TypeDescriptor.GetProperties(atual).Find(parte, true);
                if (p == null) return null;
                atual = p.GetValue(atual);
            }
            return atual;
        }

        /// <summary>True when the row has that field (its first part, for a dotted path).</summary>
        public static bool TemCampo(object linha, string campo)
        {
            if (linha == null || string.IsNullOrEmpty(campo)) return false;
            if (linha is DataRow dr) return dr.Table.Columns.Contains(campo);
            if (linha is DataRowView drv) return drv.Row.Table.Columns.Contains(campo);
            return TypeDescriptor.GetProperties(linha).Find(campo.Split('.')[0], true) != null;
        }

        public static void DefinirValor(object linha, string campo, object valor)
        {
            if (linha == null || string.IsNullOrEmpty(campo)) return;
            if (linha is DataRow dr) { dr[campo] = valor ?? DBNull.Value; return; }
            if (linha is DataRowView drv) { drv[campo] = valor ?? DBNull.Value; return; }
            string[] partes = campo.Split('.');
            object alvo = linha;
            for (int i = 0; i < partes.Length - 1 && alvo != null; i++)
            {
                PropertyDescriptor pp = TypeDescriptor.GetProperties(alvo).Find(partes[i], true);
                alvo = pp?.GetValue(alvo);
            }
            if (alvo == null) return;
            PropertyDescriptor p = TypeDescriptor.GetProperties(alvo).Find(partes[partes.Length - 1], true);
            if (p == null || p.IsReadOnly) return;
            p.SetValue(alvo, Converter(valor, p.PropertyType));
        }

        public static Type TipoDoCampo(object dataSource, string dataMember, string campo)
        {
            if (string.IsNullOrEmpty(campo)) return typeof(object);
            PropertyDescriptorCollection props = Propriedades(dataSource, dataMember);
            string[] partes = campo.Split('.');
            PropertyDescriptor p = props.Find(partes[0], true);
            for (int i = 1; i < partes.Length && p != null; i++)
                p = TypeDescriptor.GetProperties(p.PropertyType).Find(partes[i], true);
            return p != null ? p.PropertyType : typeof(object);
        }

        public static object Converter(object valor, Type tipo)
        {
            if (valor == null || valor == DBNull.Value) return null;
            Type alvo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (alvo.IsInstanceOfType(valor)) return valor;
            if (alvo.IsEnum) return Enum.Parse(alvo, valor.ToString());
            if (valor is IConvertible) return Convert.ChangeType(valor, alvo);
            return valor;
        }
    }
}
