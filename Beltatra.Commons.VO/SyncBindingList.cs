using System.ComponentModel;
using System.Threading;

namespace Beltatra.Commons.VO
{
    public class SyncBindingList<T> : BindingList<T>
    {
        private SynchronizationContext syncContext;
        public SyncBindingList()
        {
            // Capture the context for the construction thread. We will need to
            // add items to the binding list on this thread, not on background threads.
            this.syncContext = SynchronizationContext.Current;
        }

        protected override void OnListChanged(ListChangedEventArgs e)
        {
            if (this.syncContext != null)
            {
                // Send blocks the changing thread until listeners have run on the captured
                // context.
                this.syncContext.Send((p) => base.OnListChanged(e), null);
            }
            else
            {
                // No context was captured, so listeners run on whatever thread changed the list.
                base.OnListChanged(e);
            }
        }
    }
}
