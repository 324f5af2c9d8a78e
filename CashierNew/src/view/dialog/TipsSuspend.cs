using CashierNew.Properties;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CashierNew.application.view.dialog
{
    /// <summary>
    /// 收款 / 新订单通知:右下角的 Tips,左边是支付方式(或新订单)的图标,右边是三行消息
    /// </summary>
    public class TipsSuspend : Tips
    {
        public TipsSuspend(string message1, string message2, string message3, string payType, bool isOrder, int seconds)
            : base(isOrder ? "新订单提醒" : "收款提醒", string.Join("\n", new string[] { message1, message2, message3 }.Where(m => !string.IsNullOrEmpty(m))), seconds)
        {
            PictureBox icon = new PictureBox();
            icon.Dock = DockStyle.Left;
            icon.Size = new Size(64, 64);
            icon.SizeMode = PictureBoxSizeMode.CenterImage;
            icon.Image = isOrder ? Resources.tips_new_order_icon : getPayTypeIcon(payType);
            body.Controls.Add(icon);
            lbMessage.Padding = new Padding(8, 0, 0, 0);
        }

        private static Image getPayTypeIcon(string payType)
        {
            switch (payType)
            {
                case "wx_pay":
                    return Resources.tips_wechat_pay_icon;
                case "ali_pay":
                    return Resources.tips_alipay_icon;
                case "member_wallet":
                    return Resources.tips_vippay_icon;
                case "cash":
                    return Resources.tips_cash_icon;
                case "union_offline":
                    return Resources.tips_unionpay_icon;
                case "union_online":
                case "union_qrcode":
                    return Resources.tips_unionpay_yun_icon;
                default:
                    return Resources.tips_default_icon;
            }
        }
    }
}
