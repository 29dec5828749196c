/*
 * Borderless confirmation dialog whose OK and Cancel buttons return Yes and No.
 */
using System.Windows.Forms;
using DllAccess;


namespace NN4SelfTest
{
	public partial class YesNoForm : Form
	{

		//********************************************************************
		public YesNoForm()
		{
			InitializeComponent();
		}
    }
}
