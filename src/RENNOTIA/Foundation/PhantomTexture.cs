namespace RENNOTIA.Foundation
{
    /// <summary>
    /// A texture the framework draws from
    /// </summary>
    public class PhantomTexture
    {
        /// <summary> The engine's texture </summary>
        public UnityEngine.Texture pTexture;

        /// <summary>
        /// PhantomTexture constructor method
        /// </summary>
        /// <param name="pTextureInput"> The engine's texture </param>
        public PhantomTexture(UnityEngine.Texture pTextureInput)
        {
            pTexture = pTextureInput;
        }
    }
}
