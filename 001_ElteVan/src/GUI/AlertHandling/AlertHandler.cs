/*
 * Shows an alert on one root page and turns the user's tap into an AlertResult. The number of
 * extra buttons picks the dialog: none gives a dismiss-only alert, one gives a two-button alert,
 * and two or more give an action sheet. Null title, body and cancel label are replaced with
 * defaults first.
 */
using ElteVan.GUI.Contracts;
using ElteVan.GUI.Models;

using Xamarin.Forms;

using System.Threading.Tasks;

namespace ElteVan.GUI.AlertHandling
{
    public class AlertHandler : IAlertPresentation
    {
        private Page _rootPage;

        public AlertHandler(Page rootPage)
        {
            _rootPage = rootPage;
        }

        public async Task<AlertResult> DisplayAlert(string title, string body, string cancelButton, params string[] otherButtons)
        {
            bool result = false;
            title = title ?? "";
            body = body ?? "";
            cancelButton = cancelButton ?? "Close";

            if(otherButtons != null && otherButtons.Length > 0)
            {
                if(otherButtons.Length == 1)
                {
                    // The single extra button is the accept button, so tapping it returns true and
                    // the method returns Ok.
                    result = await this._rootPage.DisplayAlert(title, body, otherButtons[0], cancelButton);
                }
                else
                {
                    // The action sheet uses the body as its heading, and the title is not passed.
                    // Results are matched by button text. Cancel is checked first, and when labels
                    // repeat, the first matching index wins.
                    var buttonPressed = await this._rootPage.DisplayActionSheet(body, cancelButton, null, otherButtons);
                    
                    if(string.Equals(buttonPressed, cancelButton))
                    {
                        return AlertResult.Cancel;
                    }
                    else
                    {
                        for(int i=0;i < otherButtons.Length;i++)
                        {
                            if(string.Equals(buttonPressed, otherButtons[i]))
                            {
                                // The result is the button's index cast to AlertResult.
                                return (AlertResult)i;
                            }
                        }
                    }
                }
            }
            else
            {
                await this._rootPage.DisplayAlert(title, body, cancelButton);
            }

            // Also reached when the sheet returns text that matches no button, which then maps to
            // Cancel.
            return result ? AlertResult.Ok : AlertResult.Cancel;
        }
    }

    public class AlertContent
    {
        public string Title
        {
            get;
            set;
        }

        public string Body
        {
            get;
            set;
        }

        public string DismissString
        {
            get;
            set;
        }

        public string[] Buttons
        {
            get;
            set;
        }
    }
}
