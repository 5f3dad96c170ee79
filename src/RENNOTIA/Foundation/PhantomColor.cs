namespace RENNOTIA.Foundation
{
    /// <summary>
    /// A colour, each channel from 0 to 1
    /// </summary>
    public class PhantomColor
    {
        /// <summary> Red channel </summary>
        public float r;

        /// <summary> Green channel </summary>
        public float g;

        /// <summary> Blue channel </summary>
        public float b;

        /// <summary> Alpha channel </summary>
        public float a;

        /// <summary>
        /// PhantomColor constructor method
        /// </summary>
        /// <param name="rInput"> Red channel </param>
        /// <param name="gInput"> Green channel </param>
        /// <param name="bInput"> Blue channel </param>
        /// <param name="aInput"> Alpha channel </param>
        public PhantomColor(float rInput, float gInput, float bInput, float aInput)
        {
            r = rInput;
            g = gInput;
            b = bInput;
            a = aInput;
        }
    }
}
