/*
 * A Form that declares a parameterless UserChange event, and nothing else.
 */
using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.POS
{
    /// <summary>
    /// 零售
    /// </summary>
    public class SellMedicine : Form
    {
        public delegate void ChangeUserHandler();
        public event ChangeUserHandler UserChange;
    }
}
