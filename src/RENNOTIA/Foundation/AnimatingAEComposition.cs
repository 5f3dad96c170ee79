namespace RENNOTIA.Foundation
{
    /// <summary>
    /// An After Effects composition exported as a tile map: its frames laid out left to right,
    /// top to bottom, on one texture
    /// </summary>
    public class AnimatingAEComposition
    {
        /// <summary> The tile map texture </summary>
        public PhantomTexture pTileMap;

        /// <summary> Width of one frame, in pixels </summary>
        public int iTileWidth;

        /// <summary> Height of one frame, in pixels </summary>
        public int iTileHeight;

        /// <summary> Number of frames </summary>
        public int iFrameCount;

        /// <summary> Time each frame is shown, in milliseconds </summary>
        public float iFrameTimeMS;

        /// <summary>
        /// AnimatingAEComposition constructor method
        /// </summary>
        /// <param name="pTileMapInput"> The tile map texture </param>
        /// <param name="iTileWidthInput"> Width of one frame </param>
        /// <param name="iTileHeightInput"> Height of one frame </param>
        /// <param name="iFrameCountInput"> Number of frames </param>
        /// <param name="iFrameTimeMSInput"> Time each frame is shown, in milliseconds </param>
        public AnimatingAEComposition(PhantomTexture pTileMapInput, int iTileWidthInput, int iTileHeightInput, int iFrameCountInput, float iFrameTimeMSInput)
        {
            pTileMap = pTileMapInput;
            iTileWidth = iTileWidthInput;
            iTileHeight = iTileHeightInput;
            iFrameCount = iFrameCountInput;
            iFrameTimeMS = iFrameTimeMSInput;
        }

        /// <summary>
        /// Gets the composition's length
        /// </summary>
        /// <returns> Milliseconds from the first frame to the end of the last </returns>
        public float GetLengthMS()
        {
            return iFrameCount * iFrameTimeMS;
        }
    }
}
