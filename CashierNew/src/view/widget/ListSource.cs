/*
 * Holds a list of items and, after each change, passes the whole list and a change kind (refresh,
 * add or remove) to notifySourceRefreshEvent so that bound views can rebuild.
 */
using log4net;
using System.Collections.Generic;

namespace CashierNew.application.view.widget
{
	public class ListSource<T> : BaseModel<T>
	{
		private List<T> sources = new List<T>();

		public ListSource(List<T> sources)
		{
			// Keeps the caller's list object itself rather than a copy, so later edits made
			// through that reference are shared but raise no notification.
			this.sources = sources;
		}

		public ListSource()
		{
		}

		public void setDataList(List<T> sources)
		{
			this.sources = sources;
			notifySourceRefreshEvent(sources, ListSourceType.source_refresh);
		}

		public void clear()
		{
			this.sources.Clear();
			notifySourceRefreshEvent(sources, ListSourceType.source_refresh);
		}

		public void addData(T item)
		{
			this.sources.Add(item);
			notifySourceRefreshEvent(sources, ListSourceType.source_add);
		}

		public void addDataList(List<T> items)
		{
			this.sources.AddRange(items);
			notifySourceRefreshEvent(sources, ListSourceType.source_add);
		}

		public void removeData(int index)
		{
			this.sources.RemoveAt(index);
			notifySourceRefreshEvent(sources, ListSourceType.source_remove);
		}

		public void removeData(T value)
		{
			this.sources.Remove(value);
			notifySourceRefreshEvent(sources, ListSourceType.source_remove);
		}

		public T getData(int index)
		{
			// A negative index yields default(T). An index at or past Count still throws from the
			// List indexer.
			if (index >= 0)
			{
				return sources[index];
			}

			return default(T);

		}

		public List<T> getDataList()
		{
			// Returns the live list. Changes made to it directly bypass notification.
			return sources;
		}

		public void removeAll()
		{
			this.sources.Clear();
			notifySourceRefreshEvent(sources, ListSourceType.source_refresh);
		}
	}
}
