using DevExpress.XtraLayout.Customization.Controls;
using System.Windows.Forms;

namespace Weldetra.DeveloperExpress.Controls.XtraLayout
{
    public partial class LayoutCustomizationForm : DevExpress.XtraLayout.Customization.UserCustomizationForm
    {
    }
}
