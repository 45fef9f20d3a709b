namespace ValreNia.Sistema
{
    /// <summary>
    /// Base of Sistema: gives the SistemaInfo kept in Sistema.j the name its callers use,
    /// "Sistema" (sis.Sistema.Sistema, new Sistema { Sistema = ... }). C# forbids a member named
    /// like its own class, but an inherited one is allowed.
    /// </summary>
    public abstract class SistemaBase
    {
        public SistemaInfo Sistema
        {
            get { return ((global::ValreNia.Sistema.Sistema)this).j; }
            set { ((global::ValreNia.Sistema.Sistema)this).j = value; }
        }
    }
}
