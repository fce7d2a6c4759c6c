// Stand-in for the SunnyUI package, which the NuGet registry here does not serve:
// UIEditForm as a plain edit dialog that closes with OK or Cancel.
using System.Windows.Forms;

namespace Sunny.UI
{
	public class UIEditForm : Form
	{
		public UIEditForm()
		{
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}
	}
}
