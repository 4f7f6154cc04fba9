/*
 * Shows a fixed About dialog whose label holds the application's full name.
 */
using System.Windows.Forms;

namespace DiscordOverlayCSSGenerator
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            labelAppName.Text = Constants.APP_FULLNAME;
        }
    }
}
