/*
 * Provides the main operation view: a view control whose browser-hosted app is located by the
 * relative URL built from "TalbeRo" and the main operation app folder name.
 */
using System.Windows.Forms;
using JalmeZa.UI2.MainUI.Properties;
using Jigfdt.Fdt100;
using InterDtmShared.UI2;

namespace JalmeZa.UI2.MainUI.Views
{
    using JalmeZa.UI2.Shared;

    internal class MainOperationViewUserControl : ViewUserControlBase
    {
        private System.ComponentModel.IContainer components;

        public MainOperationViewUserControl()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// "TalbeRo" is the same name MainUserControl passes to StartAngularApp when starting this
        /// view.
        /// </summary>
        protected override string GetAngularAppRelativeUrl()
        {
            // The base class uses this URL when StartAngularApp loads the view's app.
            return BuildAngularAppRelativeUrl("TalbeRo", FileAndFolderNames.MainOperationApp);
        }

        /// <summary>
        /// Disposes the designer container only when disposing explicitly, then defers to the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
