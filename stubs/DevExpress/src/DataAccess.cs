// Stand-in for DevExpress: DevExpress.DataAccess.ObjectBinding (ObjectDataSource). A report or grid bound to it
// reads the rows of its DataSource: one object is one row, a list its items, a Type (design time) none.
using System.Collections;
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize, IListSource
    {
        public ObjectDataSource() { }
        public ObjectDataSource(IContainer container) { container?.Add(this); }

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        bool IListSource.ContainsListCollection { get { return false; } }

        IList IListSource.GetList()
        {
            if (DataSource == null || DataSource is System.Type) return new object[0];
            if (DataSource is IEnumerable e && !(DataSource is string)) return DevExpress.Data.ListaDados.Itens(e, null);
            return new[] { DataSource };
        }
    }
}
