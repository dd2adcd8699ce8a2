using System.Windows.Forms;

namespace memo_plus
{
    /// <summary>
    /// The program's message box: the header is the title, the body shows in full.
    /// </summary>
    public partial class MemoMessageBox : Form
    {
        public MemoMessageBox(string header, string body)
        {
            InitializeComponent();
            this.Text = header;
            body_tb.Text = body;
        }
    }
}
