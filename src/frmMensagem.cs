using System.Windows.Forms;

namespace QuaveRel
{
    public partial class frmMensagem : Form
    {
        /// <summary>
        /// Shows the text of an admin's "Mostra Mensagem|J#|text" message.
        /// </summary>
        public frmMensagem(string mensagem)
        {
            InitializeComponent();
            lblMensagem.Text = mensagem;
        }
    }
}
