using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
	public partial class FrmMskKupiprodaiRuSetting : UIEditForm {
	}
}
