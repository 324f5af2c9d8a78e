/*
 * The checkout screen: three inputs (amount, non-discount amount, code) are filled by typing, by
 * the on-screen keyboard or through the action-tagged setters, then packed into a PayData and
 * passed to MainController for payment. The constructor must run InitializeComponent before
 * initUI, since initUI styles and wires the controls it creates; initData then reads the login
 * result in CashierPool to pick between the deposit and plain layouts. CashierPool also carries
 * the amount across a member search, which saves it and initUI reads back. Hardware keys are
 * mapped in PressEvent onto the same keyboard buttons and handlers that clicks use, so both paths
 * behave alike.
 */
using CashierNew.application.app.attribute;
using CashierNew.application.app.controller;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CashierNew.application.app.manage;
using CashierNew.application.view.widget;
using CashierNew.application.model.data;
using CashierNew.application.view.dialog;
using CCWin.SkinControl;
using CashierNew.Properties;

namespace CashierNew.application.view.form
{
    public partial class ChildCheckout : BaseForm
    {


        /// <summary>
        /// Builds the controls first, then applies styles and listeners; reversing the two calls
        /// would leave initUI working on null fields.
        /// </summary>
        public ChildCheckout()
        {
            InitializeComponent();
            initUI();

        }

        protected override void initUI()
        {
            base.initUI();
            label1.Font = MxFont.Default.font_12px;
            label2.Font = MxFont.Default.font_12px;
            label3.Font = MxFont.Default.font_12px;
            lbSubbranch.Font = MxFont.Default.font_10px;
            lbUserName.Font = MxFont.Default.font_10px;
            lbSubbranch.ForeColor = MxColor.Default.text_1;
            lbUserName.ForeColor = MxColor.Default.text_2;
            tpMenu.BackColor = MxColor.Default.them_4;
            btnWaitFinish.initStyle(ButtonType.raduis32_fill_them2);
            btnRemark.initStyle(ButtonType.raduis32_fill_them2);
            btnQueryMember.initStyle(ButtonType.raduis32_fill_them2);
            btnPoint.initStyle(ButtonType.raduis32_fill_them2);




            etNotDiscount.centerToVertical(15, 15);
            etAmount.centerToVertical(15, 15);
            etCode.centerToVertical(15, 15);

            // Centres the logo horizontally and pins it to the bottom of its panel; with the
            // designer sizes 204x50 and 40x40 this gives (82, 10).
            imgHead.Location = new Point((plHead.Width - imgHead.Width) / 2, plHead.Height - imgHead.Height);
            lbVersion.Text = "当前版本V" + UpdateHelper.getVersionName();
            // All eight menu buttons get one font and one shared handler, ibBtn_Click, which tells
            // them apart by sender.
            new UiParams<ImgButton>().Add(ibSendCard).Add(ibRecharge).Add(ibGift).Add(ibVerify)
                .Add(ibHandover).Add(ibBusinessReport).Add(ibBackstage).Add(ibSave).updateUI(delegate (ImgButton btn)
            {
                btn.Font = MxFont.Default.font_10px;
                btn.Click += ibBtn_Click;
            });

            // The first delegate is the checkout key. The second handles the extra key, whose
            // action follows the caption initData gave it; any caption other than the two matched
            // here does nothing.
            keyBoard1.setClickListener(delegate
            {
                goCheckout();
            }, delegate
            {
                String buttonText = keyBoard1.OtherButton.Text;
                switch (buttonText)
                {
                    case "备注":
                        btnRemark_Click(null, null);
                        return;
                    case "押金收款(Y)":
                        goCheckout(true);
                        return;
                }
            });
            // The second argument tells MainController.textChange which field changed: 0 for the
            // amount, 1 for the code.
            etAmount.TextChangeListener = delegate (string amount)
            {
                MainController.textChange(amount, 0);
            };
            etCode.TextChangeListener = delegate (string code)
            {
                MainController.textChange(code, 1);
            };

            // Restores the amount that btnQueryMember_Click saved before leaving for the member
            // form.
            etAmount.Text = CashierPool.amount;
            // Fires on both show and hide, but clearCode only acts when the form becomes hidden.
            VisibleChanged += delegate
            {
                clearCode(this.Visible);
            };
        }

        /// <summary>
        /// Chooses the layout from the shop's UsePreAuth flag: when it is 1 the deposit buttons
        /// appear and the extra key takes the deposit caption, otherwise it takes the remark
        /// caption; the checkout key's text is set to match further down.
        /// </summary>
        protected override void initData()
        {
            MxUiManage.getInstance().sendMessage<FormMain>(FormMain.REFRESH_TAB_BUTTON, 0);

            if (CashierPool.loginResult.ShopInfo.UsePreAuth == 1)
            {
                btnWaitFinish.Visible = true;
                btnRemark.Visible = true;
                keyBoard1.changeOtherButton(ButtonType.raduis4_fill_green, "押金收款(Y)"); ;
            }
            else
            {
                btnWaitFinish.Visible = false;
                btnRemark.Visible = false;
                keyBoard1.changeOtherButton(ButtonType.raduis4_line_gray, "备注");
            }

            btnPoint.Visible = CashierPool.printSetting.IsPointTicket;


            imgHead.LoadAsync(CashierPool.loginResult.ShopInfo.LogoUrl);
            lbSubbranch.Text = CashierPool.loginResult?.ShopInfo?.ShopName;
            lbUserName.Text = CashierPool.loginResult?.UserInfo?.Realname;
            // Focusing the amount and selecting all of its text lets the next keystroke replace
            // the old value instead of appending to it.
            etAmount.requestFocus();
            etAmount.TextBox.Select(0, etAmount.Text.Length);
            if (CashierPool.loginResult.ShopInfo.UsePreAuth == 1)
            {
                keyBoard1.btnCheckout.Text = "消费\n收款";
            }
            else
            {
                keyBoard1.btnCheckout.Text = "收款";
            }
        }

        /// <summary>
        /// Both Amount and PayAmount take the raw amount text, and no field is parsed or checked
        /// here; isPreAuth is true only when called from the deposit key or the Y shortcut.
        /// </summary>
        [Action(action = GO_CHECKOUT)]
        public void goCheckout(bool isPreAuth = false)
        {
            PayData payData = new PayData();
            payData.UnDiscountAmount = etNotDiscount.Text;
            payData.Amount = etAmount.Text;
            payData.PayAmount = etAmount.Text;
            payData.AuthCode = etCode.Text;
            payData.IsAuthorization = isPreAuth;
            MainController.getInstance().checkout(payData);
        }

        /// <summary>
        /// Points the on-screen keyboard at whichever box just got focus; a sender that is none of
        /// the three leaves the target unchanged.
        /// </summary>
        void etFocusChange(object sender, EventArgs e)
        {
            if (sender == etAmount)
            {
                keyBoard1.TargetEditext = etAmount;
            }
            else if (sender == etNotDiscount)
            {
                keyBoard1.TargetEditext = etNotDiscount;
            }
            else if (sender == etCode)
            {
                keyBoard1.TargetEditext = etCode;
            }
        }


        [Action(action = REQUEST_CODE)]
        public void requestCode(String code)
        {
            etCode.Text = code;
        }

        [Action(action = REQUEST_AMOUNT)]
        public void requestAmount(String amount)
        {
            etAmount.Text = amount;
        }

        /// <summary>
        /// Each menu button opens a child form or calls a MainController action; a sender that
        /// matches no button is ignored.
        /// </summary>
        void ibBtn_Click(object sender, EventArgs e)
        {
            if (sender == ibSendCard)
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildSendCard>("member_distribute_card");
            }
            else if (sender == ibRecharge)
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildMemberRecharge>("member_recharge");
            }
            else if (sender == ibGift)
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildGiftCard>("member_give_card");
            }
            else if (sender == ibVerify)
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildVerifyCard>("member_consume");
            }
            else if (sender == ibHandover)
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildHandOver>();
            }
            else if (sender == ibBusinessReport)
            {
                MainController.getInstance().BusinessReport();
            }
            else if (sender == ibBackstage)
            {
                MainController.getInstance().ManageBackgroud();
            }
            else if (sender == ibSave)
            {
                MxUiManage.getInstance().showChildForm<FormChild, ChildSave>("deposit_view");
            }

        }

        void btnWaitFinish_Click(object sender, EventArgs e)
        {
            MxUiManage.getInstance().showChildForm<FormChild, ChildAuthorization>();
        }

        /// <summary>
        /// Saves both amounts in CashierPool before opening the member form so they can be read
        /// back later.
        /// </summary>
        void btnQueryMember_Click(object sender, EventArgs e)
        {

            CashierPool.amount = etAmount.Text;
            CashierPool.undiscountAmount = etNotDiscount.Text;
            MxUiManage.getInstance().showForm<FormMember>();
        }

        /// <summary>
        /// Keeps at most one visible remark dialog; if the last one was closed or hidden, a new
        /// instance replaces it.
        /// </summary>
        void btnRemark_Click(object sender, EventArgs e)
        {
            if (remarkDialog != null && remarkDialog.Visible)
            {
                return;
            }
            remarkDialog = new RemarkDialog();
            remarkDialog.Show();
        }

        private void btnPoint_Click(object sender, EventArgs e)
        {
            MemberController.getInstance().memberPointTicketDialog();
        }

        [Action(action = CLEAR_EDITEXT)]
        public void clearEditext()
        {
            etAmount.Text = "";
            etCode.Text = "";
            etNotDiscount.Text = "";
        }


        [Action(action = CLEAR_AMOUNT)]
        public void clearAmount()
        {
            etAmount.Text = "";
        }


        /// <summary>
        /// Does nothing when isVisible is true. On hide it always clears the code and clears the
        /// amount only if the checkout setting IsClearAmount is set.
        /// </summary>
        [Action(action = CLEAR_CODE)]
        public void clearCode(bool isVisible)
        {
            if (!isVisible)
            {
                etCode.Text = "";
                if (CashierPool.checkoutSetting.IsClearAmount)
                {
                    etAmount.Text = "";
                } 
            }
        }

        /// <summary>
        /// X clears the keyboard's target box, Add opens remarks, Return clicks the checkout key. Y
        /// clicks the extra key only in deposit mode, because outside it that key carries the
        /// remark caption and Y would otherwise open remarks.
        /// </summary>
        public override void PressEvent(Keys keycode)
        {
            base.PressEvent(keycode);
            switch (keycode)
            {
                case Keys.X:
                    {
                        keyBoard1.clearText();
                        break;
                    }
                case Keys.Add:
                    {
                        btnRemark_Click(null, null);
                        break;
                    }
                case Keys.Return:
                    {
                        keyBoard1.btnCheckout.PerformClick();
                         break;
                    }
                case Keys.Y:
                    {
                        if (CashierPool.loginResult.ShopInfo.UsePreAuth == 1)
                        {
                            keyBoard1.btnOther.PerformClick();
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Only Ctrl+Tab is passed on to FormMain, along with its key code; every other combination
        /// gets just the base handling.
        /// </summary>
        public override void ConbindPressEvent(Keys conbind, Keys keycode)
        {
            base.ConbindPressEvent(conbind, keycode);
            if (conbind == Keys.Control && keycode == Keys.Tab)
            {
                MxUiManage.getInstance().sendMessage<FormMain>(FormMain.OPERATE_KEYCODE, keycode);
            }
        }
    }
}
