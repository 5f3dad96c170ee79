namespace RENNOTIA.Foundation.Slot.Hydra.AwesomeReels
{
    /// <summary>
    /// Customization of the HydraPaylineRendererHD, made for Awesome Reels
    /// </summary>
    public class HydraAwesomeReelsPaylineRenderer : HydraPaylineRendererHD
    {
        /// <summary> The After Effects composition that will drawn as the payboxes</summary>
        protected AnimatingAEComposition aeComp_Paybox;

        /// <summary> Flag to set pay boxes to be rendered on line wins </summary>
        protected bool bShouldCreatePaybox = true;

        /// <summary>
        /// HydraAwesomeReelsPaylineRenderer constructor method 
        /// </summary>
        /// <param name="paylineDrawable"> The texture for payline rendering </param>
        /// <param name="payboxDrawable"> The texture for paybox rendering </param>
        /// <param name="aeComp_PayboxInput"> The AE file for the pay boxes</param>
        public HydraAwesomeReelsPaylineRenderer(PhantomTexture paylineDrawable, PhantomTexture payboxDrawable, AnimatingAEComposition aeComp_PayboxInput) : base(paylineDrawable, payboxDrawable)
        {
            // The same composition is used as the source for every box built later, so changing it
            // after construction affects only boxes created afterwards.
            aeComp_Paybox = aeComp_PayboxInput;
        }

        
        /// <summary>
        /// Sets whether the renderer should actually render the paybox
        /// </summary>
        /// <param name="bInput"> Toggle variable </param>
        public void SetShouldCreatePaybox(bool bInput)
        {
            // Affects only boxes created from now on; boxes already in the list keep drawing and
            // looping.
            bShouldCreatePaybox = bInput;
        }


        /// <summary>
        /// Override CreatePayline to only draw the paylines if set to use pay boxes
        /// </summary>
        /// <param name="payline"> The winning line information in question </param>
        public override void CreatePayline(WinningLineInfo payline)
        {
            // If the winning line is set to use pay boxes
            if (payline.bUsePayboxes)
            {
                // Do the default winning payline rendering
                base.CreatePayline(payline);
            }
        }


        /// <summary>
        /// Overridden create box method
        /// Used for creating the paybox
        /// </summary>
        /// <param name="pSymbol"> For overriding, do not use </param>
        /// <param name="color"> For overriding, do not use </param>
        protected override void CreateBox(HydraSymbol pSymbol, PhantomColor color)
        {
            // If the flag is not set, don't create the paybox
            if (!bShouldCreatePaybox)
            {
                // Returning here skips only the box; the payline itself is still drawn by the base
                // class when the line uses pay boxes.
                return;
            }

            // The box animation is queued from the current time so it starts playing immediately
            // rather than from some earlier clock value.
            float iStartTime = PhantomUtil.PhantomGetTimeMS();

            PhantomSprite tempBoxSprite = new PhantomSprite();

            // Create the paybox
            tempBoxSprite.CreateFromAnimatingTileMap(aeComp_Paybox);
            // Centres the box on the winning symbol, so the composition is expected to be laid out
            // around its own midpoint.
            tempBoxSprite.SetMidPosition(pSymbol.GetMidPosition());
            tempBoxSprite.QueueStartAnimation(iStartTime);

            // Add the sprite to the pays box list
            pSpriteList_Payboxes.Add(tempBoxSprite);
        }


        /// <summary>
        /// Draws the pay lines, and pay boxes
        /// </summary>
        public override void Draw()
        {
            // Draw the paylines as usual
            base.Draw();

            // Draw runs every frame, so a box that completed during the last frame restarts on the
            // next one.
            int iPayBoxIndex;
            // One timestamp per frame, so every box restarted in this pass begins on the same
            // clock value and boxes that finished together stay in step.
            float iStartTime = PhantomUtil.PhantomGetTimeMS();

            // Go through the pay boxes and reanimate those that have completed their animations
            for (iPayBoxIndex = 0; iPayBoxIndex < pSpriteList_Payboxes.Size(); iPayBoxIndex++)
            {
                // If all the paybox's animations are done
                if (pSpriteList_Payboxes[iPayBoxIndex].ActionsComplete())
                {
                    // Rechain the sprite's animations to re-start looping back at the first animation
                    pSpriteList_Payboxes[iPayBoxIndex].QueueStartAnimation(iStartTime);
                }
            }
            
        }
    }
}
