using System.Windows.Forms;


namespace NN4SelfTest
{
	// The serial-number entry: the number typed in is held in SerialNo when the form closes with OK.
	public partial class SerialNoForm : Form
	{
		public string SerialNo = "";

		//********************************************************************
		public SerialNoForm()
		{
			InitializeComponent();
		}

		//********************************************************************
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			SerialNo = textBox_SerialNo.Text.Trim();
			DialogResult = DialogResult.OK;
			Close();
		}

		//********************************************************************
		private void button_Cancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}
    }
}
