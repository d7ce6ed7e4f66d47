using System;
using System.Reflection;
using System.Windows.Forms;

namespace LORBEFEN
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            labelProduct.Text = "LORBEFEN " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
