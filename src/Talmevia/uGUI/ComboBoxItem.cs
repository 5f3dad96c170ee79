/*
 * Holds the data for one combo box entry: a caption, a sprite and a disabled flag, which Unity
 * serializes through the private backing fields, plus two callbacks. Each property setter stores
 * the new value and then invokes OnUpdate if one is set, so an owner that assigns OnUpdate is told
 * of every change. OnSelect is only stored here for other code to call.
 */
using UnityEngine;
using System;

namespace Talmevia.uGUI
{
	/// <summary>
	/// Lets instances appear in serialized Unity lists; only the fields marked SerializeField are
	/// saved.
	/// </summary>
	[Serializable()]
	public class ComboBoxItem
	{
		[SerializeField()]
		private string _caption;
		[SerializeField()]
		private Sprite _image;
		[SerializeField()]
		private bool _isDisabled;
		public Action OnSelect;
        /// <summary>
        /// A single Action, so assigning it replaces any earlier listener; being internal keeps
        /// subscribers within the same assembly.
        /// </summary>
        internal Action OnUpdate;
        
        /// <summary>
		/// Gets or sets the caption.
		/// </summary>
		/// <value>The caption.</value>
        public string Caption
        {
            get
            {

                return _caption;
            }
            set
            {
                // There is no equality check, so assigning the current value still raises
                // OnUpdate.
                this._caption = value;
                if (this.OnUpdate != null)
                {
                    this.OnUpdate();
                }

            }
        }
		/// <summary>
		/// Gets or sets the image.
		/// </summary>
		/// <value>The image.</value>
        public Sprite Image
        {
            get
            {
                
                return _image;
            
            }
            set
            {
                this._image = value;
                if (this.OnUpdate != null)
                {
                    this.OnUpdate();
                }

            }
        }
		/// <summary>
		/// Gets or sets a value indicating whether this instance is disabled.
		/// </summary>
		/// <value><c>true</c> if this instance is disabled; otherwise, <c>false</c>.</value>
        public bool IsDisabled
        {
            get
            {
              
                return _isDisabled;
            }
            set
            {
                this._isDisabled = value;
                if (this.OnUpdate != null)
                {
                    this.OnUpdate();
                }

            }
        }
	    /// <summary>
	    /// Constructors write the fields directly and raise no OnUpdate. Fields a constructor does
	    /// not take default to null for the caption or image and false for the disabled flag.
	    /// </summary>
	    public ComboBoxItem(string caption)
		{
			_caption = caption;
		}
		public ComboBoxItem(Sprite image)
		{
			_image = image;
		}
		public ComboBoxItem(string caption, bool disabled)
		{
			_caption = caption;
			_isDisabled = disabled;
		}
		public ComboBoxItem(Sprite image, bool disabled)
		{
			_image = image;
			_isDisabled = disabled;
		}
		public ComboBoxItem(string caption, Sprite image, bool disabled)
		{
			_caption = caption;
			_image = image;
			_isDisabled = disabled;
		}
		public ComboBoxItem(string caption, Sprite image, bool disabled, Action onSelect)
		{
			_caption = caption;
			_image = image;
			_isDisabled = disabled;
			OnSelect = onSelect;
		}
		public ComboBoxItem(string caption, Sprite image, Action onSelect)
		{
			_caption = caption;
			_image = image;
			OnSelect = onSelect;
		}
		public ComboBoxItem(string caption, Action onSelect)
		{
			_caption = caption;
			OnSelect = onSelect;
		}
		public ComboBoxItem(Sprite image, Action onSelect)
		{
			_image = image;
			OnSelect = onSelect;
		}
	}
}
