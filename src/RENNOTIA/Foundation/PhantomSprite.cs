namespace RENNOTIA.Foundation
{
    /// <summary>
    /// A sprite drawn either from a still texture or from an animating After Effects composition
    /// </summary>
    public class PhantomSprite
    {
        /// <summary> The still texture, when not animating </summary>
        protected PhantomTexture pTexture;

        /// <summary> The composition played, when animating </summary>
        protected AnimatingAEComposition aeComp_Animation;

        /// <summary> Position of the sprite's centre </summary>
        protected UnityEngine.Vector2 pMidPosition;

        /// <summary> Colour the sprite is tinted with </summary>
        protected PhantomColor pColor = new PhantomColor(1, 1, 1, 1);

        /// <summary> Time the composition started playing, in milliseconds </summary>
        protected float iAnimationStartTime;

        /// <summary>
        /// Makes the sprite a still image of a texture
        /// </summary>
        /// <param name="pTextureInput"> The texture to draw </param>
        public void CreateFromTexture(PhantomTexture pTextureInput)
        {
            pTexture = pTextureInput;
            aeComp_Animation = null;
        }

        /// <summary>
        /// Makes the sprite play an After Effects composition
        /// </summary>
        /// <param name="aeComp_Input"> The composition to play </param>
        public void CreateFromAnimatingTileMap(AnimatingAEComposition aeComp_Input)
        {
            aeComp_Animation = aeComp_Input;
            pTexture = aeComp_Input.pTileMap;
        }

        /// <summary>
        /// Sets the position of the sprite's centre
        /// </summary>
        /// <param name="pPosition"> The centre </param>
        public void SetMidPosition(UnityEngine.Vector2 pPosition)
        {
            pMidPosition = pPosition;
        }

        /// <summary>
        /// Gets the position of the sprite's centre
        /// </summary>
        /// <returns> The centre </returns>
        public UnityEngine.Vector2 GetMidPosition()
        {
            return pMidPosition;
        }

        /// <summary>
        /// Sets the colour the sprite is tinted with
        /// </summary>
        /// <param name="pColorInput"> The colour </param>
        public void SetColor(PhantomColor pColorInput)
        {
            pColor = pColorInput;
        }

        /// <summary>
        /// Plays the composition from its first frame, starting at the given time
        /// </summary>
        /// <param name="iStartTimeMS"> Time the first frame is shown, in milliseconds </param>
        public void QueueStartAnimation(float iStartTimeMS)
        {
            iAnimationStartTime = iStartTimeMS;
        }

        /// <summary>
        /// Whether the composition has played to its end; a still sprite is always complete
        /// </summary>
        /// <returns> True once complete </returns>
        public bool ActionsComplete()
        {
            return aeComp_Animation == null || PhantomUtil.PhantomGetTimeMS() - iAnimationStartTime >= aeComp_Animation.GetLengthMS();
        }

        /// <summary>
        /// Hands the sprite to the renderer: the composition's frame for the time elapsed (its
        /// last once complete), or the still texture, centred on the mid position
        /// </summary>
        public void Draw()
        {
            UnityEngine.Texture pEngineTexture = pTexture.pTexture;
            float iWidth = pEngineTexture.width;
            float iHeight = pEngineTexture.height;
            UnityEngine.Rect pSource = new UnityEngine.Rect(0, 0, 1, 1);

            if (aeComp_Animation != null)
            {
                int iFrame = (int)((PhantomUtil.PhantomGetTimeMS() - iAnimationStartTime) / aeComp_Animation.iFrameTimeMS);
                iFrame = System.Math.Clamp(iFrame, 0, aeComp_Animation.iFrameCount - 1);
                int iColumns = pEngineTexture.width / aeComp_Animation.iTileWidth;
                iWidth = aeComp_Animation.iTileWidth;
                iHeight = aeComp_Animation.iTileHeight;

                // Texture coordinates run from the bottom left, tiles from the top left
                pSource = new UnityEngine.Rect(iFrame % iColumns * iWidth / pEngineTexture.width, 1 - (iFrame / iColumns + 1) * iHeight / pEngineTexture.height, iWidth / pEngineTexture.width, iHeight / pEngineTexture.height);
            }

            UnityEngine.Rect pScreen = new UnityEngine.Rect(pMidPosition.x - iWidth / 2, pMidPosition.y - iHeight / 2, iWidth, iHeight);
            UnityEngine.Graphics.DrawTexture(pScreen, pEngineTexture, pSource, 0, 0, 0, 0, new UnityEngine.Color(pColor.r, pColor.g, pColor.b, pColor.a));
        }
    }
}
