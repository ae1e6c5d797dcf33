using System.Windows.Forms;

namespace QuaveRel
{
    public partial class frmMostraNota : Form
    {
        /// <summary>
        /// Shows the mark split as JuizesMain passes it: "5.3" gives unidades "5" and decimas "3".
        /// </summary>
        public frmMostraNota(string unidades, string decimas)
        {
            InitializeComponent();
            lblNota.Text = unidades + "." + decimas;
        }
    }
}
