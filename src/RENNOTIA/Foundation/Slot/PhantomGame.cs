namespace RENNOTIA.Foundation.Slot
{
    /// <summary>
    /// Base class of the framework's games
    /// </summary>
    public class PhantomGame
    {
    }
}
