using System.Windows.Forms;

namespace Grinder.Forms
{
	/// <summary>
	/// Shows the product name and version.
	/// </summary>
	public partial class AboutForm : Form
	{
		public AboutForm()
		{
			InitializeComponent();
			Text = "About " + AssemblyInfo.AssemblyProduct;
			lblProduct.Text = AssemblyInfo.AssemblyProduct;
			lblVersion.Text = "Version " + AssemblyInfo.AssemblyVersion;
		}
	}
}
