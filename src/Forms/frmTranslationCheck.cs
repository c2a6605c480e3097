/*
 * Finds every public class in the loaded assemblies that implements IFormTranslationCheck or
 * IucTranslationCheck, creates an instance of each, and lets the user step through their
 * translation views one at a time. On Load, GetViews first loads the entry assembly's references
 * whose first name segment is "Galmevo" or "Calnoza", walking them recursively, and then scans
 * every assembly in the AppDomain. Controls are wrapped in a host form, each form is covered by a
 * TransparentPanel, and the entries are sorted by name into _Views and the list box in the same
 * order, so a list index picks its CheckViewItem. ShowView hides the previous view before showing
 * the selected one, and closing the dialog closes each instance once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Calnoza.WinForms;
using Calnoza.Utils;

using Calnoza.Utils.Logging;

namespace QuateLio.Forms
{
    public partial class frmTranslationCheck : XtraForm
    {
        /// <summary>
        /// The view now on screen, or null; ShowView hides it before switching, and FormClosing
        /// hides it again.
        /// </summary>
        IFormTranslationCheck       _TestView;
        /// <summary>
        /// One entry per view, so a form reporting three views gives three entries sharing one
        /// instance. After sorting, its order matches the lbViews items.
        /// </summary>
        List<CheckViewItem>         _Views = new List<CheckViewItem>();
        /// <summary>
        /// Restores only the dialog's location on Load and is saved in FormClosing.
        /// </summary>
        UserInterfacePrefsMgr       _UIPrefs;


        /// <summary>
        /// Execute our form.
        /// </summary>
        /// <param name="parent">Parent form. Use null if there is not one.</param>
        public static void Execute(IWin32Window parent)
        {
            // Disposing here frees only this dialog; the check forms it created are closed in
            // FormClosing.
            using (frmTranslationCheck frm = new frmTranslationCheck())
            {
                frm.ShowDialog(parent);
            }
        }


        public frmTranslationCheck()
        {
            InitializeComponent();
            _UIPrefs = new UserInterfacePrefsMgr(this);
        }




        /// <summary>
        /// Depth-first walk over references, loading each one that passes the include filter so its
        /// types appear in AppDomain.GetAssemblies for GetViews. considered holds full names
        /// already visited, so cycles and shared references are loaded once. Any failure on a
        /// reference is swallowed and the walk moves on to the next one.
        /// </summary>
        private void EnumerateAssemblies(Assembly assembly, List<string> considered, List<string> include)
        {
            foreach (var reference in assembly.GetReferencedAssemblies())
            {
                try
                {
                    string full = reference.FullName;
                    // For example, "Calnoza.Utils" gives parts[0] "Calnoza", which matches
                    // include.
                    string[] parts = reference.Name.Split('.');
                    if (!include.Contains(parts[0]))
                        continue;

                    // The include test comes first, so names that are filtered out are never
                    // recorded in considered.
                    if (considered.Contains(full))
                        continue;

                    considered.Add(full);

                    // The load brings the assembly into the current AppDomain; recursing then
                    // follows that assembly's own references.
                    Assembly loaded = Assembly.Load(reference);
                    if (loaded != null)
                        EnumerateAssemblies(loaded, considered, include);
                }
                catch
                {
                }
            }
        }


        private void GetViews()
        {
            List<string> considered = new List<string>();
            List<string> include = new List<string>();
            include.Add("Galmevo");
            include.Add("Calnoza");
            EnumerateAssemblies(Assembly.GetEntryAssembly(), considered, include);


            // Scans every assembly in the domain, not only those walked above. If GetTypes throws
            // ReflectionTypeLoadException, that whole assembly is skipped.
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                try
                { 
                    foreach (var tp in asm.GetTypes())
                    {
                        if (tp.IsPublic && tp.IsClass)
                        {
                            // The host type is skipped by name, so it appears only as a wrapper
                            // around a control and never as a view of its own.
                            if (tp.Name != "frmTransChkUCHost")
                            {
                                // A type that implements both interfaces takes the form branch.
                                if (typeof(IFormTranslationCheck).IsAssignableFrom(tp) || typeof(IucTranslationCheck).IsAssignableFrom(tp))
                                {
                                    IFormTranslationCheck frm;
                                    if (typeof(IFormTranslationCheck).IsAssignableFrom(tp))
                                    {
                                        // An instance that cannot be cast to the interface gives
                                        // null, and the type is skipped.
                                        frm = asm.CreateInstance(tp.FullName) as IFormTranslationCheck;
                                        if (frm == null)
                                            continue;
                                    }
                                    else
                                    {
                                        // we want a control
                                        IucTranslationCheck iucTransCheck = asm.CreateInstance(tp.FullName) as IucTranslationCheck;
                                        if (iucTransCheck == null)
                                            continue;

                                        // Wrapping the control lets form and control entries be
                                        // handled the same way below.
                                        frm = frmTransChkUCHost.CreateHost(iucTransCheck);
                                    }

                                    // To stop people from clicking this form,
                                    // create a transparent panel with the exact same size as the form client area
                                    // and place it on top of everything.
                                    Form f = frm as Form;
                                    // The panel is sized to the client area only when it is added,
                                    // so it matches the form's size at this moment.
                                    TransparentPanel panel = new TransparentPanel();
                                    f.Controls.Add(panel);
                                    panel.Size = f.ClientSize;
                                    panel.BringToFront();
                                    // Hiding the title-bar buttons leaves the user no close button
                                    // on the view.
                                    f.ControlBox = false;
                                    // Example: views = 3 gives "X (View 1)" for view 0, "X (View
                                    // 2)" for view 1 and "X (View 3)" for view 2. views = 1, or 0,
                                    // gives a single entry named "X" for view 0.
                                    int views = frm.GetNumTranslationViews();
                                    CheckViewItem cvi = new CheckViewItem(frm, tp.FullName, 0);
                                    if (views > 1)
                                        cvi.Name += " (View 1)";
                                    _Views.Add(cvi);

                                    // take care of multiple views
                                    for (int i = 1; i < views; i++)
                                    {
                                        _Views.Add(new CheckViewItem(frm, tp.FullName + " (View " + (i+1).ToString() + ")", i));
                                    }
                                }
                            }
                        }
                    }
                }
                catch (ReflectionTypeLoadException)
                {
                    // can happen with 3rd party modules
                    // ignore
                }
            }

            // Sorting by Name must happen before the list box is filled, so that list indices
            // match _Views.
            _Views.Sort(new DynamicComparer<CheckViewItem>("Name ASC"));

            this.lbViews.Items.Clear();
            foreach (var cvi in _Views)
                this.lbViews.Items.Add(cvi.Name);
        }



        #region UpdateControls
        /// <summary>
        /// With no selection the index is -1, so Next is enabled whenever there are views and
        /// Previous is disabled. With 5 views and index 4 selected, Next is disabled.
        /// </summary>
        private void UpdateControls()
        {
            btnNext.Enabled = (_Views.Count > 0) && (lbViews.SelectedIndex < (_Views.Count-1));
            btnPrevious.Enabled = (_Views.Count > 0) && (lbViews.SelectedIndex > 0);
        }
        #endregion



        #region ShowView
        /// <summary>
        /// The previous view is hidden even when the next entry shares its instance. If
        /// ShowTranslationView throws, _TestView stays set, so it is hidden next time. The position
        /// is fixed at 400,100 and is set after showing.
        /// </summary>
        private void ShowView()
        {
            if (_TestView != null)
                _TestView.Hide();
            _TestView = null;

            if (lbViews.SelectedIndex > -1)
            {
                _TestView = _Views[lbViews.SelectedIndex].View;
                try
                {
                    _TestView.ShowTranslationView(_Views[lbViews.SelectedIndex].ViewNumber);
                    _TestView.Location = new Point(400, 100);
                }
                catch
                {
                    // ignore exceptions when running the form because it might not be initialized correctly
                }
            }
        }
        #endregion





        #region Controls Interaction
        /// <summary>
        /// A selection change only refreshes the buttons; a view is shown by a double-click or by
        /// Next or Previous.
        /// </summary>
        private void lbViews_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateControls();
        }


        private void btnNext_Click(object sender, EventArgs e)
        {
            // Changing the index fires SelectedIndexChanged before ShowView runs. From no
            // selection (-1), Next selects entry 0.
            this.lbViews.SelectedIndex++;
            ShowView();
            UpdateControls();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            this.lbViews.SelectedIndex--;
            ShowView();
            UpdateControls();
        }
        #endregion





        private void lbViews_DoubleClick(object sender, EventArgs e)
        {
            ShowView();
        }




        #region Form Handling
        /// <summary>
        /// Views are built here rather than in the constructor, after the location is restored; the
        /// buttons are then set for the filled list.
        /// </summary>
        private void frmTranslationCheck_Load(object sender, EventArgs e)
        {
            _UIPrefs.RememberForm(UIPrefsFormResize.LocationOnly);
            GetViews();
            UpdateControls();
        }



        private void frmTranslationCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_TestView != null)
                _TestView.Hide();

            // Extra views share their instance with the view 0 entry, so closing only view 0
            // entries closes each instance exactly once.
            foreach (var cvi in _Views)
                if (cvi.ViewNumber == 0)
                    cvi.View.Close();

            _UIPrefs.Save();
        }
        #endregion
    }




    #region CheckViewItem
    /// <summary>
    /// One selectable list entry. ViewNumber is passed to ShowTranslationView, and Name is both the
    /// list text and the sort key.
    /// </summary>
    class CheckViewItem
    {
        public IFormTranslationCheck    View { get; set;}
        public string                   Name { get; set; }
        public int                      ViewNumber { get; set; }

        #region Constructors
        public CheckViewItem(IFormTranslationCheck form, string name, int view)
        {
            View = form;
            Name = name;
            ViewNumber = view;
        }
        #endregion
    }
    #endregion





    #region TransparentPanel
    /// <summary>
    /// A transparent panel.
    /// Useful to stop a form from being clickable.
    /// </summary>
    class TransparentPanel : Panel
    {
        #region Constructors
        public TransparentPanel()
        {
        }


        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds an extended style bit to the panel's window when it is created.
                cp.ExStyle |= 0x00000020;
                return cp;
            }
        }


        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // Skipping background painting leaves the panel drawing nothing over the form it
            // covers.
            return;
        }
        #endregion
    }
    #endregion
}
