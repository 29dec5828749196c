using System.Windows.Forms;


namespace NN4SelfTest
{
	// The one-button notice dialog: the caller sets label_SD.Text and shows it; OK closes it.
	public partial class OKForm : Form
	{

		//********************************************************************
		public OKForm()
		{
			// The designer-set DialogResult on OK closes the dialog as OK.
			InitializeComponent();
		}
    }
}
