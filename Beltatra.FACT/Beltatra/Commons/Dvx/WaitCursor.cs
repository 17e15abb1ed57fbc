using System.Windows.Forms;

namespace Beltatra.Commons.Dvx
{
    /// <summary>
    /// The wait cursor of the windows: Telmedor.Util.WaitCursor under the name the forms use.
    /// Shows the wait cursor until disposed: using (new WaitCursor(this)) { ... }
    /// </summary>
    public class WaitCursor : Telmedor.Util.WaitCursor
    {
        public WaitCursor() : base()
        {
        }

        /// <summary>
        /// The cursor is the application's, so the window only names who waits.
        /// </summary>
        public WaitCursor(Form _Form) : base()
        {
        }
    }
}
