namespace RENNOTIA.Foundation.Slot.Hydra
{
    /// <summary>
    /// A symbol on the reels
    /// </summary>
    public class HydraSymbol : PhantomSprite
    {
    }
}
