using System.Windows.Forms;

namespace IpThumbs
{
	public partial class ThumbPanel
	{
	}
}
