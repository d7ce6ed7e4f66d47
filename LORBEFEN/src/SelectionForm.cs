using System;
using System.Windows.Forms;

namespace LORBEFEN
{
    /// <summary>
    /// Asks a question with three choices. The buttons close the dialog with Yes, Ignore and No,
    /// in that order; closing it any other way gives Cancel.
    /// </summary>
    public partial class SelectionForm : Form
    {
        public SelectionForm(string strMessage, string strOption1, string strOption2, string strOption3)
        {
            InitializeComponent();
            labelMessage.Text = strMessage;
            buttonOption1.Text = strOption1;
            buttonOption2.Text = strOption2;
            buttonOption3.Text = strOption3;
        }
    }
}
