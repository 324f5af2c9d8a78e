/*
 * List source change kinds: refresh is 0, add 1, remove 2.
 */
namespace CashierNew.application.view.widget
{
	public enum ListSourceType { source_refresh = 0, source_add, source_remove, }

}
