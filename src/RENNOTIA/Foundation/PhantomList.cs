namespace RENNOTIA.Foundation
{
    /// <summary>
    /// The framework's list, counted with Size()
    /// </summary>
    /// <typeparam name="T"> The type of the items </typeparam>
    public class PhantomList<T> : System.Collections.Generic.List<T>
    {
        /// <summary>
        /// Gets the number of items in the list
        /// </summary>
        /// <returns> The item count </returns>
        public int Size()
        {
            return Count;
        }
    }
}
