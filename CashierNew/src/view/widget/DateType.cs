/*
 * Last, current and next month options, explicitly numbered 0, 1 and 2.
 */
namespace CashierNew.application.view.widget
{
	public enum DateType { date_last_month = 0, date_current_month = 1, date_next_month = 2, }

}
