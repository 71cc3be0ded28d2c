// Stand-in for OpenNETCF.Windows.Forms.SoundPlayer of OpenNETCF's Smart Device Framework (Windows Mobile),
// which no registry serves: it hands on to System.Media.SoundPlayer.
using System.IO;

namespace OpenNETCF.Windows.Forms
{
	public class SoundPlayer : System.Media.SoundPlayer
	{
		public SoundPlayer(Stream stream) : base(stream)
		{
		}
	}
}
