namespace RENNOTIA.Foundation.Slot
{
    /// <summary>
    /// A winning line: its winning symbols, its colour and how it is shown
    /// </summary>
    public class WinningLineInfo
    {
        /// <summary> Flag for the line to be shown with pay boxes </summary>
        public bool bUsePayboxes;

        /// <summary> The winning symbols, in line order </summary>
        public PhantomList<Hydra.HydraSymbol> pWinningSymbols = new PhantomList<Hydra.HydraSymbol>();

        /// <summary> The line's colour </summary>
        public PhantomColor pColor = new PhantomColor(1, 1, 1, 1);
    }
}
