// Stand-in for the maker's ExNumericUpDown control library (BFDX.Windows.Forms), which cannot
// be had: the settings window uses it only as a NumericUpDown.
using System.Windows.Forms;

namespace BFDX.Windows.Forms
{
	public class ExNumericUpDown : NumericUpDown
	{
	}
}
