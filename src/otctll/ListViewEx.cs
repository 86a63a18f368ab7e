/*
 * Adds no behaviour of its own to ListView.
 */
using System.Windows.Forms;

namespace otctll
{
    public class ListViewEx : ListView
    {
    }
}
