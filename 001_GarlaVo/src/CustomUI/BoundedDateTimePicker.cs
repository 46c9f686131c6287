using System;
using System.Windows.Forms;

namespace GarlaVo.CustomUI
{
    /// <summary>
    /// DateTimePicker whose keys stop at MinDate and MaxDate. Mono's picker throws when an up or
    /// down key would leave the range (.NET stops at the bound); the key is then dropped and the
    /// value stays as it was.
    /// </summary>
    class BoundedDateTimePicker : DateTimePicker
    {
        protected override void OnKeyDown(KeyEventArgs e)
        {
            try
            {
                base.OnKeyDown(e);
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }
    }
}
