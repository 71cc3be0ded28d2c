// Stand-in for OpenNETCF.Windows.Forms.PictureBoxEx of OpenNETCF's Smart Device Framework (Windows Mobile),
// which no registry serves: a control that draws its Image leaving out the pixels of TransparentColor.
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace OpenNETCF.Windows.Forms
{
	public class PictureBoxEx : Control
	{
		public Image Image;
		public Color TransparentColor;

		protected override void OnPaint(PaintEventArgs e)
		{
			using (ImageAttributes attributes = new ImageAttributes())
			{
				attributes.SetColorKey(TransparentColor, TransparentColor);
				e.Graphics.DrawImage(Image, new Rectangle(0, 0, Image.Width, Image.Height), 0, 0, Image.Width, Image.Height, GraphicsUnit.Pixel, attributes);
			}
		}
	}
}
