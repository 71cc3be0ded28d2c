/*
 * Holds the entry point, which runs the alarm dialog directly as the main form; Main never creates
 * frmMainWin, whose Load handler would otherwise open that same dialog modally.
 */
using System;
using System.Windows.Forms;

namespace SDAlarmExec
{
	public class frmMainWin : System.Windows.Forms.Form
	{
		public frmMainWin()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

		private static void Main() 
    {
      Application.Run(new frmItsAboutTime());
    }

    #region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.Text = "frmMainWin";
			this.Load += new System.EventHandler(this.frmMainWin_Load);
		}
		#endregion

		private void frmMainWin_Load(object sender, System.EventArgs e)
		{
			frmItsAboutTime frmItsAboutTime1 = new frmItsAboutTime();
			frmItsAboutTime1.ShowDialog();
		}
	}
}
