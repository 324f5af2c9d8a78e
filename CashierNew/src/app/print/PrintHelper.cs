using CashierNew.application.app.manage;
using CashierNew.application.app.network;
using CashierNew.application.app.utils;
using CashierNew.application.model;
using CashierNew.application.model.data;
using CashierNew.application.model.result;
using CommonLib;
using Device.print;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CashierNew.application.app.print
{
    /// <summary>
    /// 小票打印:用 PrintTemplate 的模板填入数据,送到收银小票打印机(打印设置)或厨打打印机(厨打设置)
    /// </summary>
    class PrintHelper
    {
        private static PrintHelper instance;

        public static PrintHelper getInstance()
        {
            if (instance == null)
            {
                instance = new PrintHelper();
            }
            return instance;
        }

        /// <summary>
        /// 分隔线:text 居中,两边补 "-" 到 width 列(中文占两列),如 appendLine("商品", 32)
        /// </summary>
        public static string appendLine(string text, int width)
        {
            text = text ?? "";
            // Characters at or above U+2E80 count as two columns. Example: appendLine("商品", 32)
            // has width 4, so 28 dashes are split 14 and 14. With an odd remainder the extra dash
            // goes to the right: width 5 gives 13 and 14. Text wider than width gets no dashes.
            int free = Math.Max(0, width - text.Sum(c => c >= '\u2E80' ? 2 : 1));
            return new string('-', free / 2) + text + new string('-', free - free / 2);
        }

        /// <summary>
        /// 厨打打印机:类型为 PrinterType 序号,PrinterTag 为 IP、驱动名或端口
        /// </summary>
        public static PrinterDevice getPrinterDevice(PrinterCateData data)
        {
            PrinterDevice device = new PrinterDevice();
            device.Name = data.PrinterName ?? "";
            // The number is cast as is; a value with no PrinterType name is kept as a plain
            // number.
            device.Type = (PrinterType)data.Type;
            device.Port = data.PrinterTag ?? "";
            device.BaudRate = data.ComRate;
            return device;
        }

        /// <summary>
        /// 后端打印(透传):收银机客显口的数据由 IdentifyUtil.start 按 SettingIdentify.DisplayData 转发到
        /// 透传口,打印机一侧不用再打开什么,所以这里不做事
        /// </summary>
        public void initTraspondPrinter()
        {
        }

        /// <summary>
        /// 收款/充值小票,按打印设置的份数(重打印一份),模板按用户在打印设置里的显示与字号
        /// </summary>
        public bool printTrade(TradeData data, bool isRePrint)
        {
            Dictionary<string, PrintData> d = PrintTemplate.Checkout();
            // apply copies only IsPrint, Font and FeedPaperCount. Value and IsTemShow are left to
            // set, which runs afterwards.
            apply(d, CashierPool.printSetting?.TemplateSetting?.CheckoutTempalte);
            MemberData member = data.MemberInfo;
            set(d, "title", d["title"].TemText);
            d["isRePrint"].IsTemShow = isRePrint;
            set(d, "subbranchName", shopName());
            set(d, "module", ApplicationConfig.get(data.Module, data.Module));
            set(d, "operator", string.IsNullOrEmpty(data.Realname) ? userName() : data.Realname);
            set(d, "orderId", data.TradeId);
            set(d, "voucherNo", data.UnionTradeNo);
            set(d, "createTime", string.IsNullOrEmpty(data.PayTime) ? data.CreateTime : data.PayTime);
            set(d, "incomeAmount", money(data.IncomeAmount));
            set(d, "wxCoupon", data.CouponFee > 0 ? money(data.CouponFee) : null);
            set(d, "payType", data.PayType == null ? data.PayTypeText : data.getPayTypeText());
            set(d, "payStatus", data.PayStatusText);
            set(d, "orderAmount", money(data.calculateOrderAmount()));
            set(d, "couponAmount", data.getCouponAmount() > 0 ? money(data.getCouponAmount()) : null);
            set(d, "couponDetail", data.getCouponDetail());
            set(d, "memberName", member == null ? null : string.Format("{0}[第{1}次消费]", member.Nickname, data.ConsumeCount));
            set(d, "memberCarNumber", member?.CardNumber);
            set(d, "memberLevel", member?.LevelName);
            set(d, "memberPhone", member?.Cellphone);
            set(d, "remainAmount", member == null ? null : money(member.RemainAmount));
            set(d, "remainPoint", member?.RemainPoint);
            if (data.CustomForm != null)
            {
                d["customFormList"].ListData = data.CustomForm.Select(f => new PrintData(f.FormName + "：", Font.Normal, Align.Left) { Value = f.Value }).ToList();
            }
            set(d, "remark", data.Remark);
            set(d, "printTime", now());
            set(d, "subbranchPhone", null);
            set(d, "address", null);
            set(d, "barCode", CashierPool.loginResult?.UserSetting?.PrintTradeBarcode == 1 ? data.TradeId.ToString() : null);
            footer(d);
            TicketAdvertisementInfo ad = CashierPool.loginResult?.TicketAdvertisementInfo;
            // The ad prints only with state "1" and a non-empty link.
            bool isAd = ad != null && "1".Equals(ad.State) && !string.IsNullOrEmpty(ad.AdvertisingLink);
            set(d, "advertisementName", isAd ? ad.AdvertisingName : null);
            set(d, "advertisementQrCode", isAd ? ad.AdvertisingLink : null);
            d["advertisementTips"].IsTemShow = isAd;
            string ticketUrl = data.PointTicket?.TicketUrl;
            set(d, "ticketUrlQrCode", ticketUrl);
            d["ticketUrlTips"].IsTemShow = !string.IsNullOrEmpty(ticketUrl);
            // Both QR codes get the same width.
            d["advertisementQrCode"].Width = d["ticketUrlQrCode"].Width = PrintTemplate.getQrCodeWith();

            SettingPrint setting = CashierPool.printSetting;
            UserSetting user = CashierPool.loginResult?.UserSetting ?? new UserSetting();
            // A recharge uses the recharge copy counts, and any other module uses the checkout
            // counts. The local count wins when above 0; otherwise the server count is used, at
            // least 1.
            int count = "recharge".Equals(data.Module) ? copies(setting?.RechargePrintCount ?? 0, user.RechargePrintCount) : copies(setting?.CheckoutPrintCount ?? 0, user.PrintCount);
            // A reprint is always a single copy.
            return send(receipt(), d, isRePrint ? 1 : count);
        }

        /// <summary>
        /// 退款小票
        /// </summary>
        public bool printRefund(RefundData refund, TradeData trade, MemberData member, bool isRePrint)
        {
            Dictionary<string, PrintData> d = PrintTemplate.Refund();
            set(d, "title", isRePrint ? "退款凭证(重打印)" : "退款凭证");
            set(d, "subbranchName", shopName());
            set(d, "operator", refund.UserInfo == null ? userName() : refund.UserInfo.Realname);
            set(d, "module", string.IsNullOrEmpty(refund.Module_text) ? ApplicationConfig.get(refund.Module, refund.Module) : refund.Module_text);
            set(d, "refundId", refund.RefundId);
            set(d, "refundType", trade?.PayTypeText);
            set(d, "refundAmount", money(refund.RefundAmount));
            // The point and balance keys differ per template, so they are passed in.
            setMember(d, member, "memberPoint", "remainAmount");
            set(d, "printTime", now());
            set(d, "subbranchPhone", null);
            set(d, "address", null);
            return send(receipt(), d);
        }

        /// <summary>
        /// 卡券核销小票
        /// </summary>
        public void verifyCard(MemberCouponsData data)
        {
            Dictionary<string, PrintData> d = PrintTemplate.VerifyCard();
            set(d, "subbranchName", string.IsNullOrEmpty(data.ShopName) ? shopName() : data.ShopName);
            set(d, "operator", string.IsNullOrEmpty(data.UserRealname) ? userName() : data.UserRealname);
            set(d, "verifyName", data.Title);
            set(d, "verifyId", data.CardCode);
            setMember(d, data.MemberInfo, "memberPoint", "memberRemainAmount");
            // Without member info, the nickname and phone stored on the coupon are printed
            // instead.
            if (data.MemberInfo == null)
            {
                set(d, "memberName", data.MemberNickname);
                set(d, "memberPhone", data.MemberCellphone);
            }
            set(d, "printTime", now());
            set(d, "subbranchPhone", null);
            set(d, "address", null);
            send(receipt(), d);
        }

        /// <summary>
        /// 送券二维码小票:顾客用微信扫码领取这张券
        /// </summary>
        public void printDiscount(MemberCouponsData data, Action<bool> callBack)
        {
            LoginResult login = CashierPool.loginResult;
            Dictionary<string, PrintData> d = PrintTemplate.MemberCouponCard();
            set(d, "name", data.Title);
            set(d, "qrCode", string.Format("{0}/mobile/Card/getCard?mId={1}&merchantUserId={2}&cardInfoId={3}&type=wx", login.OemInfo?.Domain, login.MerchantInfo?.MerchantId, login.UserInfo.UserId, data.CardInfoId));
            // printed first: with no callback ?.Invoke would skip its argument, the printing
            bool isPrinted = send(receipt(), d);
            callBack?.Invoke(isPrinted);
        }

        /// <summary>
        /// 次卡核销小票;补打的记录不打印剩余次数(IsPrintRemainTimes)
        /// </summary>
        public void printMeasuredCardRecord(TimesCardRecordData data, Action<bool> callBack)
        {
            Dictionary<string, PrintData> d = PrintTemplate.MeasuredCard();
            set(d, "title", string.IsNullOrEmpty(data.TypeText) ? "次卡核销" : data.TypeText);
            set(d, "repeatPrint", data.PrintCount > 0 ? "重打印/REPEAT PRINT" : null);
            set(d, "subbranchName", string.IsNullOrEmpty(data.ShopName) ? shopName() : data.ShopName);
            set(d, "operator", string.IsNullOrEmpty(data.Realname) ? userName() : data.Realname);
            set(d, "trade", data.TradeId > 0 ? (object)data.TradeId : null);
            set(d, "name", data.Title);
            set(d, "times", string.Format("核销次数：{0}", data.Num));
            set(d, "payAmount", data.IncomeAmount);
            set(d, "payMethod", data.PayTypeText);
            set(d, "remainTimes", !data.IsPrintRemainTimes ? null : data.IsInfinite == 1 ? "不限次数" : data.RemainTimes.ToString());
            set(d, "memberName", data.Nickname);
            set(d, "memberPhone", string.IsNullOrEmpty(data.MemberCellphone) ? data.Cellphone : data.MemberCellphone);
            set(d, "verifyTime", data.CreateTime);
            set(d, "printTime", now());
            set(d, "subbranchPhone", null);
            set(d, "address", null);
            // printed first: with no callback ?.Invoke would skip its argument, the printing
            bool isPrinted = send(receipt(), d);
            callBack?.Invoke(isPrinted);
        }

        /// <summary>
        /// 发票二维码小票
        /// </summary>
        public void printInvoice(InvoicePrintData data)
        {
            if (data == null)
            {
                DialogManage.getInstance().showToast("发票数据异常，请重试");
                return;
            }
            Dictionary<string, PrintData> d = PrintTemplate.Invoice();
            set(d, "title", string.IsNullOrEmpty(data.ReceiptTitle) ? data.ShopName : data.ReceiptTitle);
            set(d, "productName", data.ProductName);
            set(d, "invoiceAmount", data.Fee);
            set(d, "workTime", data.WorkTime);
            set(d, "outOfTime", data.ExpiresTime);
            set(d, "qrCode", data.QrcodeUrl);
            set(d, "content", data.ReceiptMiddleText);
            set(d, "footnote", data.ReceiptFooterText);
            set(d, "telephone", data.Telephone);
            send(receipt(), d);
        }

        /// <summary>
        /// 结算单
        /// </summary>
        public void printSettlement(SettleAccountResult data)
        {
            Dictionary<string, PrintData> d = PrintTemplate.Settlement();
            set(d, "subbranchName", shopName());
            set(d, "startTime", data.StartTime);
            set(d, "endTime", data.EndTime);
            set(d, "cashier", userName());
            set(d, "cashDesk", deskName(data.CodeId));
            set(d, "settleType", data.AcountTypeText);
            d["list"] = statList(data);
            footer(d);
            send(receipt(), d);
        }

        /// <summary>
        /// 交班单;isRePrint 为交班记录里的补打
        /// </summary>
        public void offDuty(SettleAccountResult data, string startTime, string endTime, bool isRePrint)
        {
            if (data == null)
            {
                DialogManage.getInstance().showToast("交班数据异常，请重试");
                return;
            }
            Dictionary<string, PrintData> d = PrintTemplate.OffDuty();
            d["repeatPrint"].IsTemShow = isRePrint;
            set(d, "subbranchName", shopName());
            set(d, "startTime", startTime);
            set(d, "endTime", endTime);
            set(d, "cashier", userName());
            string desk = deskName(data.CodeId);
            set(d, "cashDesk", string.IsNullOrEmpty(desk) ? null : "款 台 码:" + desk);
            set(d, "settleType", data.AcountTypeText);
            d["list"] = statList(data);
            footer(d);
            send(receipt(), d);
        }

        /// <summary>
        /// 打印测试页
        /// </summary>
        public void printTest(PrinterDevice device)
        {
            Dictionary<string, PrintData> d = PrintTemplate.Test();
            set(d, "subbranchName", shopName());
            set(d, "printer", string.IsNullOrEmpty(device.Name) ? device.Port : device.Name);
            // The test page goes to the given device, not the saved receipt printer, so a choice
            // can be tried before it is saved.
            send(device, d);
        }

        /// <summary>
        /// 商城订单小票,份数按打印设置;打印成功后上报打印次数
        /// </summary>
        public void printOrder(OrderData data, Action<bool> callBack)
        {
            SettingPrint setting = CashierPool.printSetting;
            // Prices print unless a template setting turns them off; with no template setting they
            // always print.
            bool isPrintPrice = setting?.TemplateSetting == null || setting.TemplateSetting.IsPrintOrderPrice;
            Dictionary<string, PrintData> d = PrintTemplate.Order();
            apply(d, setting?.TemplateSetting?.OrderTemplate);
            set(d, "moduleOrder", orderTitle(data));
            set(d, "subbranchName", shopName());
            // The repeat marker shows once the order has been printed before.
            d["repeatPrint"].IsTemShow = data.PrintCount > 0;
            set(d, "blockName", data.AreaBlockName);
            set(d, "payStatus", string.Format("{0}（{1}）", data.TradeInfo?.PayTypeText, data.PayStatus == 1 ? "已支付" : "未支付"));
            set(d, "bookTime", string.IsNullOrEmpty(data.BookingTime) ? data.ExpecteArriveTime : data.BookingTime);
            set(d, "remark", data.Remark);
            d["extendFormList"].ListData = forms(data.ExtendForm);
            set(d, "orderNum", data.OrderId);
            set(d, "orderTime", data.CreateTime);
            d["detailList"].ListData = details(data.DetailList, isPrintPrice);
            // otherList starts empty, and with prices off it stays empty.
            d["otherList"].ListData = new List<PrintData>();
            if (isPrintPrice)
            {
                addRow(d["otherList"], "商品小计", data.ProductAmount);
                addRow(d["otherList"], "包装费", data.PackageAmount);
                addRow(d["otherList"], "配送费", data.Freight);
            }
            set(d, "payTypeText", data.TradeInfo?.PayTypeText);
            set(d, "incomeAmount", isPrintPrice ? data.OrderAmount : null);
            set(d, "nickName", data.Nickname);
            set(d, "lightInfo", data.OrderTimes > 0 ? string.Format("[第{0}次消费]", data.OrderTimes) : null);
            set(d, "phone", data.Telephone);
            set(d, "address", string.Concat(data.Province, data.City, data.Area, data.Address));
            UserSetting user = CashierPool.loginResult?.UserSetting ?? new UserSetting();
            bool isOk = send(receipt(), d, copies(setting?.ShopPrintCount ?? 0, user.AcceptOrderPrintCount));
            if (isOk)
            {
                // The count is raised and reported only after a successful print.
                data.PrintCount++;
                HttpAction.updateOrderPrintCount(data.OrderId, data.PrintCount);
            }
            callBack?.Invoke(isOk);
        }

        /// <summary>
        /// 厨打:厨打开启且当前员工是厨打员工时,每台厨打打印机按它的模板打印模板区域内的商品。模板类型 1 为
        /// 一个商品一张的出餐单(标签机为两栏格式),其余为总出餐单
        /// </summary>
        public void PrintCateOrder(OrderData data)
        {
            PrintCateSetting setting = CashierPool.printCateSetting;
            if (data == null || data.DetailList == null || setting == null || setting.IsOpen != 1 || setting.DeviceList == null
                || setting.MerchantUserId != CashierPool.loginResult.UserInfo.UserId)
            {
                return;
            }
            foreach (PrinterCateData printer in setting.DeviceList)
            {
                PrinterDevice device = getPrinterDevice(printer);
                foreach (TemplateData template in printer.TemplateList ?? new List<TemplateData>())
                {
                    // A template with no area takes every item; otherwise it takes only the items
                    // whose MakingId is in Area.
                    List<OrderDetailData> items = data.DetailList.FindAll(item => template.Area == null || template.Area.Count == 0 || template.Area.Contains(item.MakingId));
                    // Every template prints at least one copy.
                    int count = Math.Max(1, template.PrintCount);
                    if (items.Count == 0)
                    {
                        continue;
                    }
                    // Any type other than 1 prints one summary ticket per template, holding all of
                    // its items.
                    if (template.Type != 1)
                    {
                        Dictionary<string, PrintData> d = PrintTemplate.OrderAll();
                        set(d, "moduleOrder", orderTitle(data));
                        set(d, "blockName", string.Join(",", items.Select(item => areaName(setting, item.MakingId)).Where(s => s != null).Distinct()));
                        d["repeatPrint"].IsTemShow = false;
                        set(d, "remark", data.Remark);
                        d["extendFormList"].ListData = forms(data.ExtendForm);
                        set(d, "orderNum", data.OrderId);
                        set(d, "orderTime", data.CreateTime);
                        set(d, "bookTime", string.IsNullOrEmpty(data.BookingTime) ? data.ExpecteArriveTime : data.BookingTime);
                        d["detailList"].ListData = details(items, false);
                        send(device, d, count);
                        continue;
                    }
                    for (int i = 0; i < items.Count; i++)
                    {
                        OrderDetailData item = items[i];
                        // One ticket per item. InstructType 0 uses the regular layout; any other
                        // value uses the two-column label layout with an index, for example "2/5"
                        // for the second of five items.
                        Dictionary<string, PrintData> d = PrintTemplate.OrderSplit(printer.InstructType);
                        d["extendFormList"].ListData = forms(item.ExtendForm);
                        set(d, "productName", item.SpuName);
                        set(d, "remark", data.Remark);
                        if (printer.InstructType == 0)
                        {
                            set(d, "areaName", areaName(setting, item.MakingId));
                            d["repeatPrint"].IsTemShow = false;
                            set(d, "count", "x" + item.Count);
                            set(d, "orderId", data.OrderId);
                            set(d, "createTime", data.CreateTime);
                            set(d, "bookTime", string.IsNullOrEmpty(data.BookingTime) ? data.ExpecteArriveTime : data.BookingTime);
                        }
                        else
                        {
                            set(d, "order", "#" + data.DailySerialNumber);
                            set(d, "index", string.Format("{0}/{1}", i + 1, items.Count));
                            set(d, "price", "x" + item.Count);
                            set(d, "property", string.IsNullOrEmpty(item.SkuSpecString) ? item.PropertiesText : item.SkuSpecString);
                            set(d, "subbranchName", shopName());
                            set(d, "phone", data.Telephone);
                            set(d, "printTime", now());
                        }
                        send(device, d, count);
                    }
                }
            }
        }

        /// <summary>
        /// 预约订单小票
        /// </summary>
        public void printBookOrder(ReserveOrderData data, bool isRePrint, Action<bool> callBack = null)
        {
            Dictionary<string, PrintData> d = PrintTemplate.ReserveOrder();
            set(d, "moduleOrder", "预约订单");
            set(d, "subbranchName", shopName());
            d["repeatPrint"].IsTemShow = isRePrint;
            set(d, "payStatus", data.PayStatusTxt);
            set(d, "reserveTime", data.ReserveTime);
            set(d, "remark", data.Remark);
            set(d, "orderNum", data.OrderId > 0 ? data.OrderId : data.Id);
            set(d, "createTime", data.CreateTime);
            set(d, "finishTime", data.FinishTime);
            addRow(d["detailList"], string.Format("{0} x{1}", data.ReserveProductName, data.OrderNum), money(data.ReservePrice));
            foreach (FormData form in data.ReserveFormData ?? new List<FormData>())
            {
                object value = form.Value;
                // List values are joined with commas, so ["A","B"] prints "A,B". Strings are
                // excluded because they are IEnumerable too and would be split into characters.
                string text = value is IEnumerable && !(value is string) ? string.Join(",", ((IEnumerable)value).Cast<object>()) : Convert.ToString(value);
                d["formList"].ListData.Add(new PrintData(form.FormName + "：", Font.Normal, Align.Left) { Value = text });
            }
            if (data.CardDiscount > 0)
            {
                addRow(d["otherList"], "卡券抵扣", "-" + money(data.CardDiscount));
            }
            set(d, "payTypeText", data.PayStyleTxt);
            set(d, "incomeAmount", money(data.PayPrice));
            set(d, "nickName", string.IsNullOrEmpty(data.MemberName) ? data.MemberNickName : data.MemberName);
            set(d, "phone", data.Tel);
            // printed first: with no callback ?.Invoke would skip its argument, the printing
            bool isPrinted = send(receipt(), d);
            callBack?.Invoke(isPrinted);
        }

        /// <summary>
        /// 寄存单
        /// </summary>
        public void printSaveResult(SaveOrderDetailData data)
        {
            Dictionary<string, PrintData> d = PrintTemplate.PrintSaveResult();
            // Box and remark come from the first product; an empty list leaves both hidden.
            SaveItemData first = data.ProductList?.FirstOrDefault();
            set(d, "shopName", shopName());
            set(d, "nickName", data.Nickname);
            set(d, "boxName", first?.BoxName);
            set(d, "creatTime", data.CreateTime);
            foreach (SaveItemData item in data.ProductList ?? new List<SaveItemData>())
            {
                addRow(d["productList"], string.IsNullOrEmpty(item.Specs) ? item.ProductName : string.Format("{0}({1})", item.ProductName, item.Specs), item.ProductNum + (item.Unit ?? ""));
            }
            set(d, "remark", first?.Remark);
            set(d, "operator", userName());
            set(d, "printTime", now());
            send(receipt(), d);
        }

        /// <summary>
        /// 寄存提取小票
        /// </summary>
        public void printGetRecord(GetRecordData data)
        {
            Dictionary<string, PrintData> d = PrintTemplate.PrintGetRecord();
            set(d, "shopName", string.IsNullOrEmpty(data.ShopName) ? shopName() : data.ShopName);
            set(d, "warehouse", data.Warehouse);
            set(d, "boxName", data.BoxName);
            set(d, "nickName", data.MemberNickName);
            set(d, "phone", string.IsNullOrEmpty(data.MemberCellphone) ? data.Cellphone : data.MemberCellphone);
            set(d, "category", data.ProductCategoryName);
            set(d, "productName", string.IsNullOrEmpty(data.Specs) ? data.ProductName : string.Format("{0}({1})", data.ProductName, data.Specs));
            set(d, "preNum", data.PreNum + (data.Unit ?? ""));
            set(d, "operateNum", data.OperateNum + (data.Unit ?? ""));
            set(d, "saveNum", data.AfterNum + (data.Unit ?? ""));
            set(d, "username", string.IsNullOrEmpty(data.MerchantUserName) ? userName() : data.MerchantUserName);
            set(d, "createTime", data.CreateTime);
            set(d, "printTime", now());
            send(receipt(), d);
        }

        /// <summary>
        /// 快速积分小票:顾客扫码领取积分
        /// </summary>
        public void printPointTicket(int point, string url)
        {
            Dictionary<string, PrintData> d = PrintTemplate.PrintPointTicket();
            set(d, "shopName", shopName());
            set(d, "createTime", now());
            set(d, "username", userName());
            set(d, "pointNum", point);
            set(d, "qrCode", url);
            send(receipt(), d);
        }

        /// <summary>
        /// Prints the ticket count times; a printer of type NONE is no printer.
        /// </summary>
        private bool send(PrinterDevice device, Dictionary<string, PrintData> d, int count = 1)
        {
            // Without a device, or with type NONE, nothing is printed and false is returned.
            if (device == null || device.Type == PrinterType.NONE)
            {
                DialogManage.getInstance().showToast("未设置打印机，请在设置中选择打印机");
                return false;
            }
            List<PrintData> list = d.Values.ToList();
            bool isOk = true;
            // Copies stop at the first failure. A count of 0 or below still prints once.
            for (int i = 0; i < Math.Max(1, count) && isOk; i++)
            {
                isOk = device.print(list);
            }
            if (!isOk)
            {
                DialogManage.getInstance().showToast("打印失败，请检查打印机是否正常");
            }
            return isOk;
        }

        private static PrinterDevice receipt()
        {
            return CashierPool.printSetting?.Printer;
        }

        /// <summary>
        /// Fills an item; an item with nothing to print is left out of the ticket.
        /// </summary>
        private static void set(Dictionary<string, PrintData> d, string key, object value)
        {
            // Only null and "" hide an item. A number prints as its text, so 0 shows as "0".
            string text = Convert.ToString(value) ?? "";
            // The key must exist in the template; a key missing from it throws
            // KeyNotFoundException.
            d[key].Value = text;
            d[key].IsTemShow = text.Length > 0;
        }

        /// <summary>
        /// The user's choices of the template (shown or not, font, feed lines), by key.
        /// </summary>
        private static void apply(Dictionary<string, PrintData> d, Dictionary<string, PrintData> saved)
        {
            if (saved == null)
            {
                return;
            }
            foreach (KeyValuePair<string, PrintData> item in d)
            {
                PrintData choice;
                // Null choices are skipped, and keys found only in the saved template are ignored.
                if (saved.TryGetValue(item.Key, out choice) && choice != null)
                {
                    item.Value.IsPrint = choice.IsPrint;
                    item.Value.Font = choice.Font;
                    item.Value.FeedPaperCount = choice.FeedPaperCount;
                }
            }
        }

        private static void setMember(Dictionary<string, PrintData> d, MemberData member, string pointKey, string amountKey)
        {
            set(d, "memberName", member?.Nickname);
            set(d, "memberLevel", member?.LevelName);
            set(d, "memberPhone", member?.Cellphone);
            set(d, pointKey, member?.RemainPoint);
            set(d, amountKey, member == null ? null : money(member.RemainAmount));
        }

        /// <summary>
        /// "技术支持" footer, when the agent lets it print.
        /// </summary>
        private static void footer(Dictionary<string, PrintData> d)
        {
            AgentInfo agent = CashierPool.loginResult?.AgentInfo;
            // The footer prints only when IsPrint is 1 and PrintJson is present.
            bool isShow = agent != null && agent.IsPrint == 1 && agent.PrintJson != null;
            d["tName"].IsTemShow = isShow;
            set(d, "agent", isShow ? agent.PrintJson.PrintShortName : null);
            set(d, "agentPhone", isShow ? agent.PrintJson.PrintPhone : null);
        }

        /// <summary>
        /// The statistics rows: per pay type each record's amount and count, then the deposits and
        /// the discounts, read as ChildSettle shows them.
        /// </summary>
        private static PrintData statList(SettleAccountResult data)
        {
            PrintData list = new PrintData(PrintDataType.List, 0);
            addStat(list, data.PayTypeList, data.RecordList);
            if (data.DepositItem != null && data.DepositItem.Count > 0 && data.DepositPayType != null && data.DepositPayType.Count > 0)
            {
                list.ListData.Add(new PrintData(appendLine("押金统计", 32), Font.Normal, Align.Center));
                addStat(list, data.DepositPayType, data.DepositItem);
            }
            // The discount heading is added only when at least one discount entry is an array.
            if (data.Discount != null && data.Discount.Values.Any(value => value is JArray))
            {
                list.ListData.Add(new PrintData(appendLine("优惠统计", 32), Font.Normal, Align.Center));
            }
            foreach (KeyValuePair<string, object> item in data.Discount ?? new Dictionary<string, object>())
            {
                if (item.Value is JArray)
                {
                    List<string> cell = Json.parseArray<string>(item.Value.ToString());
                    // A cell is read as [label, count, amount]. "point" prints the amount as is;
                    // an empty count prints "￥" and the amount; otherwise, for example
                    // ["现金","3","50.00"], it prints "￥50.00/3笔".
                    addRow(list, cell[0], item.Key.Equals("point") ? cell[2] : string.IsNullOrEmpty(cell[1]) ? "￥" + cell[2] : string.Format("￥{0}/{1}笔", cell[2], cell[1]));
                }
            }
            return list;
        }

        private static void addStat(PrintData list, Dictionary<string, string> payTypes, List<Dictionary<string, object>> records)
        {
            if (payTypes == null || records == null)
            {
                return;
            }
            foreach (KeyValuePair<string, string> payType in payTypes)
            {
                // One separator heading per pay type, then one row per record that has that pay
                // type.
                list.ListData.Add(new PrintData(appendLine(payType.Value, 32), Font.Normal, Align.Left));
                foreach (Dictionary<string, object> record in records)
                {
                    object value;
                    if (record.TryGetValue(payType.Key, out value) && value != null)
                    {
                        List<string> cell = Json.parseArray<string>(value.ToString());
                        // A record with fewer than three cells prints "/".
                        addRow(list, Convert.ToString(record["title"]), cell.Count >= 3 ? string.Format("￥{0}/{1}笔", cell[2], cell[1]) : "/");
                    }
                }
            }
        }

        private static List<PrintData> details(List<OrderDetailData> items, bool isPrintPrice)
        {
            PrintData list = new PrintData(PrintDataType.List, 0);
            foreach (OrderDetailData item in items ?? new List<OrderDetailData>())
            {
                addRow(list, string.Format("{0} x{1}", item.SpuName, item.Count), isPrintPrice ? item.PriceTotal : "");
                string spec = string.IsNullOrEmpty(item.SkuSpecString) ? item.PropertiesText : item.SkuSpecString;
                if (!string.IsNullOrEmpty(spec))
                {
                    list.ListData.Add(new PrintData("  " + spec));
                }
                list.ListData.AddRange(forms(item.ExtendForm));
            }
            return list.ListData;
        }

        private static List<PrintData> forms(List<ExtendFormData> forms)
        {
            return (forms ?? new List<ExtendFormData>()).Select(f => new PrintData(f.Name + "：", Font.Normal, Align.Left) { Value = f.Value }).ToList();
        }

        /// <summary>
        /// A row with the label at the left end and the value at the right end.
        /// </summary>
        private static void addRow(PrintData list, string left, string right)
        {
            // A row with both sides empty is skipped.
            if (string.IsNullOrEmpty(left) && string.IsNullOrEmpty(right))
            {
                return;
            }
            PrintData row = new PrintData(left ?? "", Font.Normal, Align.Justify);
            row.Value = right ?? "";
            // 32 columns, the same width as the separator lines.
            row.Width = 32;
            list.ListData.Add(row);
        }

        private static string orderTitle(OrderData data)
        {
            return string.Format("{0}订单 #{1}", ApplicationConfig.get(data.Module, ""), data.DailySerialNumber);
        }

        private static string areaName(PrintCateSetting setting, long areaId)
        {
            string name;
            return setting.AreaMap != null && setting.AreaMap.TryGetValue(areaId, out name) ? name : null;
        }

        private static string deskName(long codeId)
        {
            List<CashDesk> desks = CashierPool.cashDeskResult?.CodeList;
            CashDesk desk = desks?.Find(item => item.CodeId == codeId);
            // Code id 0 (staff mode) never matches a desk.
            return codeId == 0 || desk == null ? null : desk.CodeName;
        }

        private static int copies(int local, int server)
        {
            // Example: local 0 with server 0 gives 1 copy; local 0 with server 3 gives 3; local 2
            // gives 2 whatever the server says.
            return local > 0 ? local : Math.Max(1, server);
        }

        private static string money(decimal value)
        {
            return DecimalUtil.decimal2String(value);
        }

        private static string shopName()
        {
            return CashierPool.loginResult?.ShopInfo?.ShopName;
        }

        private static string userName()
        {
            return CashierPool.loginResult?.UserInfo?.Realname;
        }

        private static string now()
        {
            return DateTimeUtil.getCurrentDate();
        }
    }
}
