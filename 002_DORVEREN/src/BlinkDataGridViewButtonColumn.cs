/*
 * A button column whose new cells are copied from a blinking button cell template.
 */
using System.Windows.Forms;

namespace DORVEREN
{
    public class BlinkDataGridViewButtonColumn : DataGridViewButtonColumn
    {
        public BlinkDataGridViewButtonColumn()
        {
            this.CellTemplate = new BlinkDataGridViewButton();
        }
    }
}
