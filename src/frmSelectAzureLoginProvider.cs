/// frmSelectAzureLoginProvider - Form for choosing the identity provider to log in with

using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Calnoza.WinForms;

namespace QuateLio
{
     public partial class frmSelectAzureLoginProvider : DevExpress.XtraEditors.XtraForm, IFormTranslationCheck
     {
          /// <summary>
          /// A single provider is given without asking. Otherwise the providers are listed by name
          /// and OK gives the selected one; Cancel gives false and a null provider.
          /// </summary>
          public static bool Execute(IWin32Window parent, IEnumerable<IdentityProviderInfo> providers, out IdentityProviderInfo provider)
          {
               // The out parameter must be set on every path, so it starts as null and stays null
               // when the dialog is cancelled.
               provider = null;
               // A lone provider is returned at once, without building or showing the form.
               if (providers.Count() == 1)
               {
                    provider = providers.First();
                    return true;
               }

               using (frmSelectAzureLoginProvider form = new frmSelectAzureLoginProvider())
               {
                    // The providers are sorted by their own default comparison before being added.
                    form.listProviders.Items.AddRange(providers.OrderBy(p => p).ToArray());
                    // The first entry is preselected, so pressing OK straight away returns that
                    // provider.
                    form.listProviders.SelectedIndex = 0;

                    if (form.ShowDialog(parent) != DialogResult.OK)
                         return false;

                    // SelectedItem is one of the providers added above, so casting it back gives
                    // the chosen provider.
                    provider = (IdentityProviderInfo)form.listProviders.SelectedItem;
                    return true;
               }
          }

          public frmSelectAzureLoginProvider()
          {
               InitializeComponent();
          }

          #region IFormTranslationCheck

          public int GetNumTranslationViews()
          {
               // The form has a single layout, so translation checking has just one view to show.
               return 1;
          }

          public void ShowTranslationView(int view)
          {
               Show();
          }

          /// <summary>
          /// The explicit interface members pass Hide, Close and Location straight to the form's
          /// own members.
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

          #endregion
     }
}
