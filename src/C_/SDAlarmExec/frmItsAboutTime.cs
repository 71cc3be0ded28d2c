/*
 * Shows an alarm dialog that loops an embedded rooster sound from the moment it loads until the
 * user chooses Dismiss or a Snooze length. Snooze registers this program's own executable with the
 * OpenNETCF notification API to start again later, and then takes the same exit path as Dismiss,
 * which stops the sound and ends the application.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using OpenNETCF.Win32.Notify;

namespace SDAlarmExec
{
	public class frmItsAboutTime : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuItem mnuDismiss;
		private System.Windows.Forms.MenuItem mnuSnooze5;
		private System.Windows.Forms.MenuItem mnuSnooze;
		private System.Windows.Forms.MenuItem mnuSnooze10;
		private System.Windows.Forms.MainMenu mainMenu1;
		private OpenNETCF.Windows.Forms.PictureBoxEx pictureBoxEx1;
		private System.Windows.Forms.Label label1;
		private OpenNETCF.Windows.Forms.SoundPlayer soundPlayer ;

		public frmItsAboutTime()
		{
			InitializeComponent();
			// code to resolve the embedded resource into a stream
			soundPlayer = new SoundPlayer( Assembly.GetExecutingAssembly().GetManifestResourceStream( "SDAlarmExec.rooster.wav" ) ) ;

		}

		protected override void Dispose( bool disposing )
		{
			base.Dispose( disposing );
		}

    #region Windows Form Designer generated code
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmItsAboutTime));
			this.mnuDismiss = new System.Windows.Forms.MenuItem();
			this.mnuSnooze5 = new System.Windows.Forms.MenuItem();
			this.mnuSnooze = new System.Windows.Forms.MenuItem();
			this.mnuSnooze10 = new System.Windows.Forms.MenuItem();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBoxEx1 = new OpenNETCF.Windows.Forms.PictureBoxEx();
			// 
			// mnuDismiss
			// 
			this.mnuDismiss.Text = "Dismiss";
			this.mnuDismiss.Click += new System.EventHandler(this.mnuDismiss_Click);
			// 
			// mnuSnooze5
			// 
			this.mnuSnooze5.Text = "5 Minutes";
			this.mnuSnooze5.Click += new System.EventHandler(this.mnuSnooze5_Click);
			// 
			// mnuSnooze
			// 
			this.mnuSnooze.MenuItems.Add(this.mnuSnooze5);
			this.mnuSnooze.MenuItems.Add(this.mnuSnooze10);
			this.mnuSnooze.Text = "Snooze";
			// 
			// mnuSnooze10
			// 
			this.mnuSnooze10.Text = "10 Minutes";
			this.mnuSnooze10.Click += new System.EventHandler(this.mnuSnooze10_Click);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.mnuDismiss);
			this.mainMenu1.MenuItems.Add(this.mnuSnooze);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Nina", 11F, System.Drawing.FontStyle.Bold);
			this.label1.Size = new System.Drawing.Size(152, 40);
			this.label1.Text = "It\'s about time. Wake up...";
			// 
			// pictureBoxEx1
			// 
			this.pictureBoxEx1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxEx1.Image")));
			this.pictureBoxEx1.Location = new System.Drawing.Point(0, 48);
			this.pictureBoxEx1.Size = new System.Drawing.Size(164, 106);
			this.pictureBoxEx1.TransparentColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(0)), ((System.Byte)(255)));
			// 
			// frmItsAboutTime
			// 
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(176, 180);
			this.Controls.Add(this.pictureBoxEx1);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Nina", 11F, System.Drawing.FontStyle.Bold);
			this.Menu = this.mainMenu1;
			this.Text = "AnyBody Awake ?";
			this.Load += new System.EventHandler(this.frmItsAboutTime_Load);

		}
		#endregion

		private void frmItsAboutTime_Load(object sender, System.EventArgs e)
		{
			soundPlayer.PlayLooping() ;
		}

		private void mnuDismiss_Click(object sender, System.EventArgs e)
		{
			SetExit();
		}

		private void mnuSnooze5_Click(object sender, System.EventArgs e)
		{
			double Minutes = 5 ;
			SetSnoozeForDuration(Minutes) ;
		}

		private void mnuSnooze10_Click(object sender, System.EventArgs e)
		{
			double Minutes = 10 ;
			SetSnoozeForDuration(Minutes) ;
		}

		private void SetSnoozeForDuration(double Minutes)
		{
            // Module 0 is the running executable, so the device relaunches this same program at
            // local time now plus the chosen minutes, for example now plus 5 for the 5 Minutes
            // item.
            Notify.RunAppAtTime(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName , DateTime.Now.AddMinutes(Minutes) ) ;
			SetExit();
		}

		private void SetExit()
		{
			// Stops the looping playback started on Load before the application ends.
			soundPlayer.Stop() ;
			Application.Exit();
		}

	}
}
