using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using Xunit;

namespace SDAlarmExec.Tests
{
	public class AlarmTests
	{
		private static frmItsAboutTime ShowAlarm()
		{
			frmItsAboutTime form = new frmItsAboutTime();
			form.Show();
			return form;
		}

		private static string Choose(MenuItem item)
		{
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			try
			{
				item.PerformClick();
			}
			finally
			{
				Console.SetOut(console);
			}
			return output.ToString().Trim();
		}

		[Fact]
		public void StartShowsThePictureAndTheTextWithTheSound()
		{
			frmItsAboutTime form = ShowAlarm();

			Assert.Equal("AnyBody Awake ?", form.Text);
			Assert.Equal(new Size(164, 106), form.Controls.OfType<PictureBoxEx>().Single().Image.Size);
			Assert.Equal("It's about time. Wake up...", form.Controls.OfType<Label>().Single().Text);
			Assert.NotNull(typeof(frmItsAboutTime).Assembly.GetManifestResourceStream("SDAlarmExec.rooster.wav"));
			// Clicks the first item so the form closes.
			Choose(form.Menu.MenuItems[0]);
		}

		[Fact]
		public void DismissClosesWithoutScheduling()
		{
			frmItsAboutTime form = ShowAlarm();

			Assert.Equal("", Choose(form.Menu.MenuItems[0]));
			Assert.True(form.IsDisposed);
		}

		[Theory]
		[InlineData(0, 5)]
		[InlineData(1, 10)]
		public void SnoozeSchedulesTheProgramAndCloses(int item, int minutes)
		{
			frmItsAboutTime form = ShowAlarm();
			DateTime before = DateTime.Now;
			string line = Choose(form.Menu.MenuItems[1].MenuItems[item]);
			DateTime after = DateTime.Now;

			string prefix = "RunAppAtTime " + typeof(frmItsAboutTime).Assembly.Location + " ";
			Assert.StartsWith(prefix, line);
			DateTime time = DateTime.ParseExact(line.Substring(prefix.Length), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			// The printed format drops fractions of a second, so 10:00:00.700 plus 5 minutes
			// prints as 10:05:00; the one-second allowance keeps this below-range value passing.
			Assert.InRange(time, before.AddMinutes(minutes).AddSeconds(-1), after.AddMinutes(minutes));
			Assert.True(form.IsDisposed);
		}
	}
}
