using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CashierNew.Tests
{
    public class ScratchLayout
    {
        static void shot(string name)
        {
            System.Threading.Thread.Sleep(1500);
            System.Diagnostics.Process.Start("import", "-window root /tmp/scratch/" + name + ".png").WaitForExit();
        }
        [Fact]
        public void Dump()
        {
            Session.asManager();
            OrderData found = null;
            Ui.run(() => CashierNew.application.app.network.HttpAction.queryOrder(new SearchOrder { OrderId = 300002 }, 3, result => found = result?.OrderList?.FirstOrDefault() ?? new OrderData()));
            Ui.waitFor(() => found != null);
            Ui.run(() => CashierNew.application.app.controller.OrderController.getInstance().showOrderDetailDialog(found));
            System.Threading.Thread.Sleep(2000);
            OrderDetailDialog d = Ui.run(() => Application.OpenForms.OfType<OrderDetailDialog>().First());
            Ui.run(() => { var p = (ScrollableControl)Ui.find<Control>(d, "panel1"); p.AutoScrollPosition = new System.Drawing.Point(0, 1000); });
            shot("a");
            Control fl = Ui.run(() => Ui.find<Control>(d, "flAfterSale"));
            Ui.run(() => fl.Invalidate(true));
            shot("b");
            Ui.run(() => { foreach (Control c in fl.Controls) if (c.Text == "") c.Visible = false; });
            shot("c");
            Ui.run(() => System.IO.File.WriteAllText("/tmp/scratch/info.txt", string.Join("\n", fl.Controls.Cast<Control>().Select(c => c.Text + " h=" + c.IsHandleCreated + " fc=" + c.ForeColor + " bc=" + c.BackColor + " font=" + c.Font + " vis=" + c.Visible))));
        }
    }
}
