using System.Collections.Generic;

namespace CashierNew.application.view.widget
{
    /// <summary>
    /// Keeps the list views that show a source and tells each of them after every change.
    /// </summary>
    public class BaseModel<T>
    {
        private List<MxListView<T>> listeners = new List<MxListView<T>>();

        public void addSourceRefreshListener(MxListView<T> listener)
        {
            if (!listeners.Contains(listener))
            {
                listeners.Add(listener);
            }
        }

        public void removeSourceRefreshListener(MxListView<T> listener)
        {
            listeners.Remove(listener);
        }

        public void notifySourceRefreshEvent(List<T> sources, ListSourceType type)
        {
            foreach (MxListView<T> listener in listeners.ToArray())
            {
                listener.sourceRefreshEvent(sources, type);
            }
        }
    }
}
