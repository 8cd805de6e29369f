/*
 * Shows and edits application-wide project settings. When the page is activated, it fills three
 * check boxes and a viewer choice from GlobalInfo.ApplicationLocalSettings. Each control's change
 * handler writes its value back and saves the settings at once. LoadingData is raised around the
 * filling, so the handlers ignore changes the page makes itself.
 */
using LorraTro.ArcadePcbDebugger.Global;

namespace LorraTro.ArcadePcbDebugger.GUI.PropertyPages
{
    /// <summary>
    /// Página de propiedades para la configuración de los datos propios de los proyectos
    /// </summary>
    public partial class ProjectPropertyPage : Weldetra.DeveloperExpress.Controls.BaseUserPage
    {
        //--------------------------------------------------------------------------------------------------------------------------------------------
        #region Constructores

        public ProjectPropertyPage ()
        {
            InitializeComponent ();
        }

        #endregion ///////////////////////////////////////////////////////////////////////////////////////////////////////////

        //--------------------------------------------------------------------------------------------------------------------------------------------
        #region Eventos de la ventana

        public override void PageCreated ()
        {
            base.PageCreated ();
        }

        public override void PageActivated ()
        {
            base.PageActivated ();

            // Setting Checked and EditValue below raises the change events. While this flag is
            // true the handlers return without writing or saving, so loading the page never
            // triggers a save.
            LoadingData = true;

            // The designer's items carry the plain numbers 1 and 2. They are replaced with items
            // whose values are ProjectReferenceViewers members, matching the value assigned to
            // EditValue below and the cast in XRG_ReferenceViewer_SelectedIndexChanged. Clearing
            // first keeps repeated activations from adding duplicate items.
            XRG_ReferenceViewer.Properties.Items.Clear ();

            XRG_ReferenceViewer.Properties.Items.Add (new DevExpress.XtraEditors.Controls.RadioGroupItem( BusinessObjects.Settings.ApplicationLocalSettings.ProjectReferenceViewers.InternalViewer, "El visor integrado de PDF"));
            XRG_ReferenceViewer.Properties.Items.Add (new DevExpress.XtraEditors.Controls.RadioGroupItem (BusinessObjects.Settings.ApplicationLocalSettings.ProjectReferenceViewers.OperatingSystem, "El visor externo de PDF"));

            CHK_AutoAddRoms.Checked = GlobalInfo.ApplicationLocalSettings.AutoAddRomsToProject;
            CHK_AutoAddMemoryMaps.Checked = GlobalInfo.ApplicationLocalSettings.AutoAddMemoryMapsToProject;
            CHK_ConfirmScripts.Checked = GlobalInfo.ApplicationLocalSettings.ConfirmRunningScripts;

            // Selects the radio item whose value equals the stored viewer.
            XRG_ReferenceViewer.EditValue = GlobalInfo.ApplicationLocalSettings.ProjectReferencesViewer;

            // Cleared last, so from here on only user changes reach the handlers.
            LoadingData = false;
        }
        #endregion //////////////////////////////////////////////////////////////////////////////////////////////////////////

        //--------------------------------------------------------------------------------------------------------------------------------------------
        #region Gestion de la seguridad

        public override string GetSecurityKey ()
        {
            // Fixed key for this page; the three methods below return its fixed title, description
            // and category texts.
            return "GlobalPropertyPage";
        }

        public override string GetSecurityTitle ()
        {
            return "Configuración global para todos los proyectos";
        }

        public override string GetSecurityDescription ()
        {
            return "Configuraciones globales de la aplicación, que se usarán en todos los proyectos que se carguen";
        }

        public override string GetSecurityCategory ()
        {
            return "Advanced";
        }
        #endregion
        //--------------------------------------------------------------------------------------------------------------------------------------------
        #region Eventos de los controles

        private void CHK_AutoAddRoms_CheckedChanged (object sender, System.EventArgs e)
        {
            // Skips the events raised by PageActivated's own assignments. Otherwise the new value
            // is stored and the settings are saved, one save per change.
            if (LoadingData)
            {
                return;
            }

            GlobalInfo.ApplicationLocalSettings.AutoAddRomsToProject = CHK_AutoAddRoms.Checked;
            GlobalInfo.SaveApplicationSettings ();
        }

        private void CHK_AutoAddMemoryMaps_CheckedChanged (object sender, System.EventArgs e)
        {
            if (LoadingData)
            {
                return;
            }

            GlobalInfo.ApplicationLocalSettings.AutoAddMemoryMapsToProject = CHK_AutoAddMemoryMaps.Checked;
            GlobalInfo.SaveApplicationSettings ();
        }

        private void CHK_ConfirmScripts_CheckedChanged (object sender, System.EventArgs e)
        {
            if (LoadingData)
            {
                return;
            }

            GlobalInfo.ApplicationLocalSettings.ConfirmRunningScripts = CHK_ConfirmScripts.Checked;
            GlobalInfo.SaveApplicationSettings ();
        }

        private void XRG_ReferenceViewer_SelectedIndexChanged (object sender, System.EventArgs e)
        {
            if (LoadingData)
            {
                return;
            }

            // EditValue holds the ProjectReferenceViewers value of the chosen item, so this cast
            // relies on the items rebuilt in PageActivated.
            GlobalInfo.ApplicationLocalSettings.ProjectReferencesViewer = (BusinessObjects.Settings.ApplicationLocalSettings.ProjectReferenceViewers) XRG_ReferenceViewer.EditValue;
            GlobalInfo.SaveApplicationSettings ();
        }

        #endregion
    }
}
