// Stand-in for OpenNETCF.Win32.Notify.Notify of OpenNETCF's Smart Device Framework (Windows Mobile).
// On the device RunAppAtTime asks Windows CE's scheduler to start the application at that time;
// here it only writes that request to standard output.
using System;

namespace OpenNETCF.Win32.Notify
{
	public class Notify
	{
		public static void RunAppAtTime(string application, DateTime time)
		{
			Console.WriteLine("RunAppAtTime {0} {1:yyyy-MM-dd HH:mm:ss}", application, time);
		}
	}
}
