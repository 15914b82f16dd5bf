using System.Windows.Forms;

namespace POSManager
{
    /// <summary>
    /// Asks for one line of text; ShowDialog returns OK or Cancel.
    /// </summary>
    public partial class InputBox : Form
    {
        public InputBox(string title, string prompt)
        {
            InitializeComponent();
            this.Text = title;
            lblPrompt.Text = prompt;
        }

        public string InputString
        {
            get { return txtInput.Text; }
        }
    }
}
