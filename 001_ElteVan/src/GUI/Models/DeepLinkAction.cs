/*
 * Holds a deep link with display and message texts that may be written as localization keys
 * wrapped in braces, which are resolved through AppStrings.GetLocalizedString when read.
 */
namespace ElteVan.GUI.Models
{
    using System;


    public class DeepLinkAction
    {
        private string _display;
        private string _message;

        public string Display
        {
            get
            {
                // A value such as "{Key}" counts as a key, and Substring strips the first and last
                // characters to give "Key". If the lookup returns null or empty, the braced text
                // is returned unchanged.
                if (!string.IsNullOrEmpty(this._display) && this._display.StartsWith("{") && this._display.EndsWith("}"))
                {
                    string tmpDisplay = AppStrings.GetLocalizedString(this._display.Substring(1, this._display.Length - 2));

                    if (!string.IsNullOrEmpty(tmpDisplay))
                    {
                        return tmpDisplay;
                    }
                }

                return this._display;
            }

            set
            {
                // Values are trimmed before they are stored, so a braced key with spaces around it
                // still passes the brace check. Null stays null.
                this._display = value != null ? value.Trim() : null;
            }
        }

        public string Message
        {
            get
            {
                if (!string.IsNullOrEmpty(this._message) && this._message.StartsWith("{") && this._message.EndsWith("}"))
                {
                    string tmpMessage = AppStrings.GetLocalizedString(this._message.Substring(1, this._message.Length - 2));

                    if (!string.IsNullOrEmpty(tmpMessage))
                    {
                        // Unlike Display, the resolved text overwrites the stored field, so later
                        // reads return it without another lookup.
                        this._message = tmpMessage;
                    }
                }

                return this._message;
            }

            set
            {
                this._message = value != null ? value.Trim() : null;
            }
        }
        public string DeepLink { get; set; }
    }
}
