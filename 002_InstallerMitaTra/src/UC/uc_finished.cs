using System;
using System.Windows.Forms;

namespace Installer_MitaTra.UC
{
    /// <summary>
    /// Screen 3, set by uc_installation once an installation succeeded.
    /// </summary>
    public partial class uc_finished : UserControl
    {
        public uc_finished()
        {
            InitializeComponent();
        }

        #region "---- Buttons ----"

        private void button_close_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        #endregion
    }
}
