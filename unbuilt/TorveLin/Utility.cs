using System.Windows.Forms;

namespace TorveLin
{
}
