/*
 * Lets the user choose whether shift handover is tallied by staff or by cash desk, and binds or
 * unbinds this device accordingly. initData resets the combo to a placeholder and requests the
 * desk list. initCashDeskData rebuilds the combo from CashierPool.cashDeskResult and selects the
 * mode and desk that match the current binding. saveData checks the chosen mode and sends a bind
 * or unbind request.
 */
using CashierNew.application.app.controller;
using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.model.data;
using CashierNew.application.view.widget;
using System;
using CashierNew.application.model;
using System.Windows.Forms;

namespace CashierNew.application.view.form.setting
{
    public partial class HandSettingPanel : BaseChildPanel
    {
        /// <summary>
        /// Placeholder entry kept at the top of the combo.
        /// </summary>
        CashDesk noneData;

        public HandSettingPanel()
        {
            InitializeComponent();
            line.BackColor = CashierNew.Properties.MxColor.Default.line_2px;
            // Firing rb_CheckedChanged here disables the combo until the desk option is picked.
            rbStaff.Checked = true;
            lbDeviceCode.Text = string.Format("设备编号：{0}", CashierPool.deviceCode);

            noneData = new CashDesk();
            noneData.CodeName = "请选择款台";
        }

        public override void initData()
        {
            cbCashDesk.Items.Clear();
            cbCashDesk.Items.Add(noneData);
            // Shows the placeholder while the desk list request is outstanding.
            cbCashDesk.SelectedIndex = 0;

            HttpAction.getCashDesk(false);
            base.initData();
        }

        public void initCashDeskData()
        {
            var result = CashierPool.cashDeskResult;
            cbCashDesk.Items.Clear();
            cbCashDesk.Items.Add(noneData);

            CashDesk currentDesk = null;
            if (result != null && result.CodeList != null)
            {
                foreach (var data in result.CodeList)
                {
                    cbCashDesk.Items.Add(data);
                    if (result.CurrentCodeInfo != null && data.CodeId == result.CurrentCodeInfo.CodeId)
                    {
                        currentDesk = data;
                    }
                }

                // Always true, since the placeholder was added, so the placeholder is selected
                // first and is replaced below only when a matching desk was found.
                if (cbCashDesk.Items.Count > 0)
                {
                    cbCashDesk.SelectedIndex = 0;
                }
            }

            // A current binding switches to desk mode even if that desk is absent from the list;
            // the placeholder then stays selected.
            if (result != null && result.CurrentCodeInfo != null)
            {
                rbCashDesk.Checked = true;
                if (currentDesk != null)
                {
                    cbCashDesk.SelectedItem = currentDesk;
                }
            }
            else
            {
                rbStaff.Checked = true;
            }
        }

        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by both radio buttons, so the combo is usable only in desk mode.
            cbCashDesk.Enabled = rbCashDesk.Checked;
        }
        
        public override void saveData()
        {
            if (rbStaff.Checked)
            {
                // A desk code id of 0 is treated as no desk being bound.
                if (MainController.getInstance().getCashDeskCodeId() == 0)
                {
                    DialogManage.getInstance().showToast("当前方式已经是员工方式，无需切换");
                    return;
                }

                HttpAction.unbindCashDeck(CashierPool.cashDeskResult.CurrentCodeInfo, CashierPool.deviceCode);
            }
            else
            {
                // Refuses an empty selection or a CodeId of 0 before any bind request.
                if (cbCashDesk.SelectedItem == null || ((CashDesk)cbCashDesk.SelectedItem).CodeId == 0)
                {
                    DialogManage.getInstance().showToast("请选择一个款台");
                    return;
                }

                HttpAction.bindCashDeck((CashDesk)cbCashDesk.SelectedItem, CashierPool.deviceCode);
            }
                
            // Reached only after a bind or unbind request; both toast branches return earlier.
            base.saveData();
        }
    }
}
