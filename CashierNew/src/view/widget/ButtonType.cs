/*
 * Button style names; only none is set explicitly to 0, so the rest count up from 1 in declaration
 * order.
 */
namespace CashierNew.application.view.widget
{
	public enum ButtonType
	{
		none = 0, raduis4_fill, raduis4_fill_them2, raduis4_fill_green, raduis32_fill_green, raduis4_line_gray, raduis4_line_them, raduis32_fill, raduis32_fill_them2, raduis32_line_gray, raduis32_line_them, menu, menu2, label_black_click, transparent_none, transparent_them_font, raduis4_fill_them2_line_gray, MxButtonLinkBlueStrong, MxButtonLinkGray
	}
}
