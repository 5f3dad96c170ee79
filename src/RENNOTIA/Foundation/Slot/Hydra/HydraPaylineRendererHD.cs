namespace RENNOTIA.Foundation.Slot.Hydra
{
    /// <summary>
    /// Draws winning paylines through their symbols, with a box on each winning symbol
    /// </summary>
    public class HydraPaylineRendererHD
    {
        /// <summary> The texture for payline rendering </summary>
        protected PhantomTexture pPaylineDrawable;

        /// <summary> The texture for paybox rendering </summary>
        protected PhantomTexture pPayboxDrawable;

        /// <summary> The payline sprites </summary>
        protected PhantomList<PhantomSprite> pSpriteList_Paylines = new PhantomList<PhantomSprite>();

        /// <summary> The pay box sprites </summary>
        protected PhantomList<PhantomSprite> pSpriteList_Payboxes = new PhantomList<PhantomSprite>();

        /// <summary>
        /// HydraPaylineRendererHD constructor method
        /// </summary>
        /// <param name="paylineDrawable"> The texture for payline rendering </param>
        /// <param name="payboxDrawable"> The texture for paybox rendering </param>
        public HydraPaylineRendererHD(PhantomTexture paylineDrawable, PhantomTexture payboxDrawable)
        {
            pPaylineDrawable = paylineDrawable;
            pPayboxDrawable = payboxDrawable;
        }

        /// <summary>
        /// Draws the line through its winning symbols, with a box on each
        /// </summary>
        /// <param name="payline"> The winning line information in question </param>
        public virtual void CreatePayline(WinningLineInfo payline)
        {
            foreach (HydraSymbol pSymbol in payline.pWinningSymbols)
            {
                PhantomSprite tempLineSprite = new PhantomSprite();
                tempLineSprite.CreateFromTexture(pPaylineDrawable);
                tempLineSprite.SetMidPosition(pSymbol.GetMidPosition());
                tempLineSprite.SetColor(payline.pColor);
                pSpriteList_Paylines.Add(tempLineSprite);

                CreateBox(pSymbol, payline.pColor);
            }
        }

        /// <summary>
        /// Creates the box on a winning symbol
        /// </summary>
        /// <param name="pSymbol"> The winning symbol </param>
        /// <param name="color"> The line's colour </param>
        protected virtual void CreateBox(HydraSymbol pSymbol, PhantomColor color)
        {
            PhantomSprite tempBoxSprite = new PhantomSprite();
            tempBoxSprite.CreateFromTexture(pPayboxDrawable);
            tempBoxSprite.SetMidPosition(pSymbol.GetMidPosition());
            tempBoxSprite.SetColor(color);
            pSpriteList_Payboxes.Add(tempBoxSprite);
        }

        /// <summary>
        /// Draws every payline sprite, then every pay box
        /// </summary>
        public virtual void Draw()
        {
            foreach (PhantomSprite pSprite in pSpriteList_Paylines)
            {
                pSprite.Draw();
            }

            foreach (PhantomSprite pSprite in pSpriteList_Payboxes)
            {
                pSprite.Draw();
            }
        }
    }
}
