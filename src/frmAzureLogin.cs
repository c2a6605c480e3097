/// frmAzureLogin - Form for displaying the login web page

using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Calnoza.WinForms;

using QuateLio.Properties;

namespace QuateLio
{
     public partial class frmAzureLogin : DevExpress.XtraEditors.XtraForm, IFormTranslationCheck
     {
          /// <summary>
          /// Exposed to COM so the WebBrowser can hand it to page script as window.external,
          /// through which the login page calls Notify with the token.
          /// </summary>
          [ComVisible(true)]
          public class HtmlInteropClass
          {
               private frmAzureLogin _Form;
               public HtmlInteropClass(frmAzureLogin form)
               {
                    _Form = form;
               }
               public void Notify(string token)
               {
                    _Form._Token = string.Copy(token);

                    // PostMessage queues the close request and returns at once, so the script call
                    // completes before WndProc sets the dialog result.
                    MessageHelper.PostMessage(_Form.Handle.ToInt32(), WM_CLOSEFORM, 0, 0);
               }
          }

          /// <summary>
          /// Must match the case handled in WndProc.
          /// </summary>
          private const int WM_CLOSEFORM = 0x8001; // WM_APP + 1: Mono uses WM_USER + 1 for its mouse-enter message

          private string _Address;
          private string _Token;
          private bool _Logout;

          private UserInterfacePrefsMgr _UIPrefs;

          /// <summary>
          /// Shows the page modally; only a dialog result of OK, which WndProc sets after Notify,
          /// yields the token, while closing the window any other way returns false and an empty
          /// token.
          /// </summary>
          public static bool Execute(IWin32Window parent, string address, out string token)
          {
               using (frmAzureLogin form = new frmAzureLogin())
               {
                    form._Address = address;

                    if (form.ShowDialog(parent) == System.Windows.Forms.DialogResult.OK)
                    {
                         token = form._Token;
                         return true;
                    }
                    else
                    {
                         token = "";
                         return false;
                    }
               }
          }

          /// <summary>
          /// Execute the logout page without saving prefs, server will clear cookie
          /// </summary>
          /// <param name="parent"></param>
          /// <param name="address"></param>
          /// <returns></returns>
          public static bool ExecuteLogout(IWin32Window parent, string address)
          {
               using (frmAzureLogin form = new frmAzureLogin())
               {
                    form.Text = StrResources.stLogout;
                    form._Address = address;
                    form._Logout = true;

                    form.ShowDialog(parent);

                    // Returns true whatever the dialog result, so callers cannot tell whether the
                    // server cleared the session.
                    return true;
               }
          }

          public frmAzureLogin()
          {
               InitializeComponent();

               _UIPrefs = new UserInterfacePrefsMgr(this);
          }


          private void frmLogin_Load(object sender, EventArgs e)
          {
               // In logout mode the visible browser never navigates.
               if (_Logout)
               {
                    Logout();
                    return;
               }

               webBrowser1.Navigate(_Address);

          }

          private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
          {
               WebBrowser wb = (WebBrowser)sender;
               // Reassigned after each completed document, so the scripting object is in place for
               // whichever page the login flow ends on.
               wb.ObjectForScripting = new HtmlInteropClass(this);
          }

          /// <summary>
          /// Logout of azure AD blastiq site
          /// </summary>
          private void Logout()
          {
               // A separate, never-shown browser requests the logout address; setting DialogResult
               // then closes the modal form without waiting for that request to finish.
               WebBrowser webBrowser2 = new WebBrowser();
               webBrowser2.Navigate(_Address);

               DialogResult = System.Windows.Forms.DialogResult.OK;
          }

          private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
          {
               // Saves UI preferences through the manager created in the constructor, on every
               // close including logout mode.
               _UIPrefs.Save();
          }


          #region IFormTranslationCheck


          public int GetNumTranslationViews()
          {
               return 1;
          }

          public void ShowTranslationView(int view)
          {
               Show();
          }

          #endregion

          protected override void WndProc(ref System.Windows.Forms.Message m)
          {
               switch (m.Msg)
               {
                    case WM_CLOSEFORM:
                         // Setting DialogResult on a modal form closes it; every message, this one
                         // included, still goes on to base.WndProc.
                         DialogResult = DialogResult.OK;
                         break;
               }

               base.WndProc(ref m);
          }


          /// <summary>
          /// The explicit interface members forward to the form's own Hide, Close and Location.
          /// </summary>
          void IFormTranslationCheck.Hide()
          {
               Hide();
          }

          void IFormTranslationCheck.Close()
          {
               Close();
          }

          Point IFormTranslationCheck.Location
          {
               get
               {
                    return Location;
               }
               set
               {
                    Location = value;
               }
          }
     }
}
