namespace lbMatricial
{
    /// <summary>
    /// ESC/P control codes sent to the printer as text.
    /// </summary>
    public class EpsonCodes
    {
        /// <summary>DC2: cancels condensed printing.</summary>
        public string CondensedOff()
        {
            return "\x12";
        }
    }
}
