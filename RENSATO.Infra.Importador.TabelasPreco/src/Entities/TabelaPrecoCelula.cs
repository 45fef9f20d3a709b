/*
 * A single cell of an imported price table, holding its column and row position and its text. Two
 * cells compare equal by value, so cells can be compared and hashed by content rather than by
 * reference.
 */
namespace RENSATO.Infra.Importador.TabelasPreco.Entities
{
    /// <summary>
    /// Uma célula da tabela importada; duas células são iguais quando posição e valor são iguais.
    /// </summary>
    public class TabelaPrecoCelula
    {
        public int IndiceColuna { get; set; }
        public int IndiceLinha { get; set; }
        public string Valor { get; set; }

        public static bool operator ==(TabelaPrecoCelula a, TabelaPrecoCelula b)
        {
            // If both arguments are the same object, including both null, they are equal before
            // any field is read.
            if (ReferenceEquals(a, b)) return true;
            if (a is null || b is null) return false;
            // Valor uses string ==, which is ordinal and case-sensitive; two null values count as
            // equal.
            return a.IndiceColuna == b.IndiceColuna && a.IndiceLinha == b.IndiceLinha && a.Valor == b.Valor;
        }

        public static bool operator !=(TabelaPrecoCelula a, TabelaPrecoCelula b) => !(a == b);

        public override bool Equals(object obj) => obj is TabelaPrecoCelula celula && this == celula;

        /// <summary>
        /// The hash covers the same three fields as ==, so equal cells hash alike. The properties
        /// are settable, so do not change a cell while it is a key in a hashed collection.
        /// </summary>
        public override int GetHashCode() => (IndiceColuna, IndiceLinha, Valor).GetHashCode();
    }
}
