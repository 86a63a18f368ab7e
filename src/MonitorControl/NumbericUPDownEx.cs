/*
 * Adds no behaviour of its own to NumericUpDown.
 */
using System.Windows.Forms;

namespace MonitorControl
{
    public class NumbericUPDownEx : NumericUpDown
    {
    }
}
