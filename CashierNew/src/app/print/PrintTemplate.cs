/*
 * Builds the field layouts for each kind of slip the cashier prints: checkout, refund, invoice,
 * card verification, counted cards, card codes, coupons, settlement, shift handover, test prints,
 * orders, reservations, kitchen tickets, storage and point tickets. Each public static method
 * returns a new Dictionary whose keys name the fields a caller fills and whose PrintData entries
 * carry labels, fonts, alignment, widths and visibility flags. Spacers, lists, barcodes and QR
 * codes are separate PrintData types. QR layouts read the shared CashierPool.printSetting at call
 * time, through getQrCodeWith for width and directly for the error level, so results depend on the
 * settings loaded when the method runs.
 */
using CashierNew.application.model;
using Device.print;
using System.Collections.Generic;

namespace CashierNew.application.app.print
{
    /// <summary>
    /// Holds no fields. Every method builds fresh PrintData objects on each call, so a caller that
    /// changes a returned entry does not affect the next layout returned by any method here.
    /// </summary>
    class PrintTemplate
    {
        /**
         * 打印：收款类
         */
        public static Dictionary<string, PrintData> Checkout()
        {
            // The collection initializer uses Add, which throws ArgumentException on a repeated
            // key. The remaining fields are added through the indexer, which replaces a repeated
            // key silently instead of throwing. Keep that difference in mind when moving a field
            // between the two forms.
            Dictionary<string, PrintData> data = new Dictionary<string, PrintData> {

                { "title", new PrintData("", Device.print.Font.Big, Device.print.Align.Center, "支付凭证", false) },
                { "isRePrint", new PrintData("重打印/REPEAT PRINT","", false)},
            }; 
            // The reprint banner exists in the template but is flagged not to show by default. It
            // is switched on only when the data says this is a repeat print.
            data["isRePrint"].IsTemShow = false;
            // From here on, each field is added with a label and a preset value. The key string,
            // not the label, is what a caller uses to look a field up and overwrite it.
            data["subbranchName"] = new PrintData("门店名称：","xxxx测试门店");
            data["module"] = new PrintData("交易类型：", "收银");
            data["operator"] = new PrintData("操作人：", "店长");
            data["orderId"] = new PrintData("流水编号：","1000000001");
            data["voucherNo"] = new PrintData("凭证号：", "12345678");
            data["createTime"] = new PrintData("交易时间：", "2019-01-01 12:00:00");
            // This field and the amount fields below hold fixed text. Nothing here computes or
            // checks them against each other, so a caller must replace every one of them with real
            // figures.
            data["incomeAmount"] = new PrintData("交易金额：", "800.00");
            data["wxCoupon"] = new PrintData("微信代金券优惠：", "8.88");
            data["payType"] = new PrintData("支付方式：","微信支付");
            data["payStatus"] = new PrintData("支付状态：","支付成功");
            data["orderAmount"] = new PrintData("订单金额：","888.88");
            data["couponAmount"] = new PrintData("优惠金额：", "80.00");
            data["couponDetail"] = new PrintData("优惠详情：","高级会员享受折扣");
            // The member block runs from this line to remainPoint. These are plain label/value
            // fields with no visibility flag, so they print unless the caller changes them.
            data["memberName"] = new PrintData("会员名称：","陈先生[第12次消费]");
            data["memberCarNumber"] = new PrintData("会员卡号：","666666");
            data["memberLevel"] = new PrintData("会员等级：","高级会员");
            data["memberPhone"] = new PrintData("手机号码：","138*****888");
            data["remainAmount"] = new PrintData("当前余额：","9999.99");
            data["remainPoint"] = new PrintData("剩余积分：","8888");
            // Starts as an empty list with count 0, so a checkout without custom form entries adds
            // no rows.
            data["customFormList"] = new PrintData(Device.print.PrintDataType.List,0);
            // The remark is placed after the custom form list, so any list rows print between the
            // member block and this line.
            data["remark"] = new PrintData("备注：","xxxxxxx");
            data["printTime"] = new PrintData("打印时间：", "2019-01-01 12:00:00");
            data["subbranchPhone"] = new PrintData("电话：","400-000-xxxx");
            data["address"] = new PrintData("地址：","xxx省xxx市xxx街xxx店");
            // This entry is created as the Bar data type, unlike the text fields above. The text
            // and alignment are set on the next lines, after construction, because this
            // constructor takes only the type and a number.
            data["barCode"] = new PrintData(Device.print.PrintDataType.Bar,0);
            // Sample barcode text matches the sample orderId, so the preview shows the barcode
            // encoding the serial number.
            data["barCode"].TemText = "1000000001";
            data["barCode"].Align = Device.print.Align.Center;
            // The support block uses the five-argument constructor with a centred Normal font and
            // a false last argument. The advertisement fields below pass true in the same place.
            data["tName"] =  new PrintData("技术支持", Device.print.Font.Normal, Align.Center, "", false);
            data["agent"] = new PrintData("", Device.print.Font.Normal, Align.Center, "xxx有限公司", false);
            data["agentPhone"] = new PrintData("", Device.print.Font.Normal, Align.Center, "400-000-xxxx", false);
            data["space"] = new PrintData(Device.print.PrintDataType.Space,2);

            //广告信息
            data["advertisementName"] = new PrintData("", Device.print.Font.Normal, Align.Center,"", true);
            data["advertisementName"].IsTemShow = false;
            // The advertisement QR code gets an alignment but neither a width from getQrCodeWith
            // nor an error level from the print settings. It keeps whatever PrintData starts with
            // for those, unlike the QR codes in Invoice, SendCard, MemberCouponCard and
            // PrintPointTicket.
            data["advertisementQrCode"] = new PrintData(Device.print.PrintDataType.Qr, 0);
            data["advertisementQrCode"].IsTemShow = false;
            data["advertisementQrCode"].Align = Device.print.Align.Center;
            data["advertisementDescribe"] = new PrintData("", Device.print.Font.Normal, Align.Center,"", true);
            data["advertisementDescribe"].IsTemShow = false;
            data["advertisementTips"] = new PrintData("请使用微信扫一扫", Device.print.Font.Normal, Align.Center,"",true);
            data["advertisementTips"].IsTemShow = false;

            //开票信息
            data["ticketUrlQrCode"] = new PrintData(Device.print.PrintDataType.Qr, 0);
            data["ticketUrlQrCode"].IsTemShow = false;
            data["ticketUrlQrCode"].Align = Device.print.Align.Center;
            data["ticketUrlTips"] = new PrintData("扫码获取积分", Device.print.Font.Normal,Align.Left, "", true);
            // The constructor passes Left, and this line then overrides it to Center. The later
            // assignment wins.
            data["ticketUrlTips"].Align = Device.print.Align.Center;

            // This second spacer is under its own key so it does not overwrite "space" above. Keys
            // in one layout must be unique, or the later assignment replaces the earlier field.
            data["space2"] = new PrintData(Device.print.PrintDataType.Space,3);

            // The caller receives this dictionary and owns it. Changes made to it do not reach any
            // other call.
            return data;
        }

        /**
         * 打印：退款类
         */
        public static Dictionary<string, PrintData> Refund()
        {
            // Refund gives labels only, with no values. The whole layout sits in one collection
            // initializer, so adding a key that already appears would throw when the method runs,
            // not at compile time.
            return new Dictionary<string, PrintData> {

                { "title", new PrintData("", Device.print.Font.Big, Device.print.Align.Center, "", true) },
                { "subbranchName", new PrintData("门店名称：") },
                { "operator", new PrintData("操作人：") },
                { "module", new PrintData("交易类型：") },
                { "space", new PrintData(Device.print.PrintDataType.Space,1) },
                { "refundId", new PrintData("退款编号：") },
                { "refundType", new PrintData("退款方式：") },
                { "refundAmount", new PrintData("退款金额：") },
                { "memberName", new PrintData("会员名称：") },
                { "memberLevel", new PrintData("会员等级：") },
                { "memberPhone", new PrintData("手机号码：") },
                { "memberPoint", new PrintData("剩余积分：") },
                { "remainAmount", new PrintData("当前余额：") },
                { "printTime", new PrintData("打印时间：") },
                { "subbranchPhone", new PrintData("电话：") },
                { "address", new PrintData("地址：") },
                { "space1", new PrintData(Device.print.PrintDataType.Space,4) },
            };
        }

        /**
         * 打印：发票
         */
        public static Dictionary<string, PrintData> Invoice()
        {
            // The invoice layout is built in an initializer and then adjusted. Align, Width and
            // QrErrorLevel on the QR entry can only be set after the dictionary exists.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData> {
                { "title", new PrintData("", Device.print.Font.Big, Device.print.Align.Center, "", true) },
                { "productName", new PrintData("货物名称：") },
                { "invoiceAmount", new PrintData("发票金额：") },
                { "space", new PrintData(Device.print.PrintDataType.Space,1) },
                { "workTime", new PrintData("开票时间：") },
                { "outOfTime", new PrintData("发票日期为实际开具当日，此二维码到期时间：") },
                { "qrCode", new PrintData(Device.print.PrintDataType.Qr,0) },
                { "content", new PrintData("") },
                { "footnote", new PrintData("") },
                { "telephone", new PrintData("商家联系电话：") },

                { "space1", new PrintData(Device.print.PrintDataType.Space,3) }
            };
            // The indexer lookup here needs the "qrCode" key from the initializer above. Renaming
            // that key without changing these lines would throw KeyNotFoundException.
            d["qrCode"].Align = Device.print.Align.Center;
            // Width comes from the printer's QR size setting, so the code scales with the
            // configured size rather than a fixed number.
            d["qrCode"].Width = getQrCodeWith();
            // The error level is copied only when settings exist. Otherwise the PrintData default
            // stays in place.
            if(CashierPool.printSetting != null )
                d["qrCode"].QrErrorLevel = CashierPool.printSetting.QrErrorLevel;
            // Returns the adjusted layout. Its QR width reflects QrSize at the moment of this
            // call, not any later change to the settings.
            return d;
        }

        /**
         * 打印：卡券核销
         */
        public static Dictionary<string, PrintData> VerifyCard()
        {
            // VerifyCard uses four spacers under distinct keys, space to space3, because one
            // initializer cannot hold a key twice.
            return new Dictionary<string, PrintData>
            {
                { "title", new PrintData("卡券核销", Device.print.Font.Big, Device.print.Align.Center, "", true) },
                { "space", new PrintData(Device.print.PrintDataType.Space,1) },
                { "subbranchName", new PrintData("门店名称：") },
                { "operator", new PrintData("操作人：") },
                { "space1", new PrintData(Device.print.PrintDataType.Space,1) },
                { "verifyName", new PrintData("卡券标题：") },
                { "verifyId", new PrintData("卡券编号：") },
                { "memberName", new PrintData("会员名：") },
                { "memberLevel", new PrintData("会员等级：") },
                { "memberPhone", new PrintData("手机号码：") },
                { "memberPoint", new PrintData("剩余积分：") },
                { "memberRemainAmount", new PrintData("当前余额：") },
                { "printTime", new PrintData("打印时间：") },
                { "space2", new PrintData(Device.print.PrintDataType.Space,1) },
                { "subbranchPhone", new PrintData("电话：") },
                { "address", new PrintData("地址：") },
                { "space3", new PrintData(Device.print.PrintDataType.Space,4) }
            };
        }

        /**
        * 打印：计次卡类
        */
        public static Dictionary<string, PrintData> MeasuredCard()
        {
            // repeatPrint and times are built with no label text. The parameterless constructor
            // and the empty-string constructor leave their content for the caller to supply.
            return new Dictionary<string, PrintData> {
                { "title", new PrintData("", Device.print.Font.Big, Device.print.Align.Center, "", true) },
                { "repeatPrint", new PrintData() },
                { "space", new PrintData(Device.print.PrintDataType.Space,1) },
                { "subbranchName", new PrintData("门店名称：") },
                { "operator", new PrintData("操作人：") },
                { "trade", new PrintData("流水编号：") },
                { "name", new PrintData("卡券名称：") },
                { "times", new PrintData("") },
                { "payAmount", new PrintData("支付金额：") },
                { "payMethod", new PrintData("支付方式：") },
                { "remainTimes", new PrintData("剩余次数：") },
                { "memberName", new PrintData("会员名称：") },
                { "memberPhone", new PrintData("手机号码：") },
                { "verifyTime", new PrintData("操作时间：") },
                { "printTime", new PrintData("打印时间：") },
                { "space1", new PrintData(Device.print.PrintDataType.Space,1) },
                { "subbranchPhone", new PrintData("电话：") },
                { "address", new PrintData("地址：") },
                { "space2", new PrintData(Device.print.PrintDataType.Space,3) },
            };
        }

        /**
        * 打印：发卡码
        */
        public static Dictionary<string, PrintData> SendCard()
        {
            // SendCard follows the same pattern as Invoice for its QR code. It builds the entries
            // first, then sets the QR alignment, width and error level, and centres the tips.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData>
            {
                { "title", new PrintData("发卡码", Device.print.Font.Big, Align.Center, "", true) },
                { "space", new PrintData(Device.print.PrintDataType.Space,1) },
                { "qrCode", new PrintData(Device.print.PrintDataType.Qr,0) },
                { "space1", new PrintData(Device.print.PrintDataType.Space,1) },
                { "tips", new PrintData("请使用微信扫一扫", Device.print.Font.Normal, Align.Left, "", true) },
                { "space2", new PrintData(Device.print.PrintDataType.Space,4)}
            };
            // This is centred after construction. The constructor for PrintDataType.Qr takes no
            // alignment argument.
            d["qrCode"].Align = Device.print.Align.Center;
            // getQrCodeWith returns 200 when no settings are loaded, so the width is always set
            // even when the error level below is skipped.
            d["qrCode"].Width = getQrCodeWith();
            if (CashierPool.printSetting != null)
                d["qrCode"].QrErrorLevel = CashierPool.printSetting.QrErrorLevel;
            // The tips entry is built with Align.Left and changed to Center here, so the final
            // alignment is Center.
            d["tips"].Align = Device.print.Align.Center;
            return d;
        }

    /**
     * 打印：会员卡优惠券
     */
    public static Dictionary<string, PrintData> MemberCouponCard()
        {
            // This layout names its big centred heading "name", not "title" as most other layouts
            // do. Code filling it must use that key.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData> {
                { "name", new PrintData("", Device.print.Font.Big, Device.print.Align.Center, "", true) },
                { "space", new PrintData(Device.print.PrintDataType.Space,1) },
                { "qrCode", new PrintData(Device.print.PrintDataType.Qr,0) },
                { "space1", new PrintData(Device.print.PrintDataType.Space,1) },
                { "tips", new PrintData("请使用微信扫一扫", Device.print.Font.Normal, Align.Left, "", true) },
                { "space2", new PrintData(Device.print.PrintDataType.Space,4)}
            };
            // The QR handling matches SendCard. Only the order of the width and error-level
            // assignments differs.
            d["qrCode"].Align = Device.print.Align.Center;
            // The error level and the width are independent properties, so setting them in either
            // order gives the same result.
            if(CashierPool.printSetting != null )
                d["qrCode"].QrErrorLevel = CashierPool.printSetting.QrErrorLevel;
            d["qrCode"].Width = getQrCodeWith();
            // Centres the tips that the initializer created with Left alignment.
            d["tips"].Align = Device.print.Align.Center;
            return d;
        }

        /**
         * 打印日结类
         */
        public static Dictionary<string, PrintData> Settlement()
        {
            // The settlement slip keeps its per-method rows in the single "list" entry of type
            // List. The fixed header fields sit above it and the support block below.
            return new Dictionary<string, PrintData> {
                { "title", new PrintData("结算单", Device.print.Font.Big, Device.print.Align.Center, "", true) },
                { "subbranchName", new PrintData("门    店：") },
                { "startTime", new PrintData("开始时间：") },
                { "endTime", new PrintData("结束时间：") },
                { "cashier", new PrintData("收 银 员：") },
                { "cashDesk", new PrintData("款 台 码：") },
                { "settleType", new PrintData("结算方式：") },
                { "list", new PrintData(Device.print.PrintDataType.List,0) },
                { "tName", new PrintData("技术支持", Device.print.Font.Normal, Align.Center, "", true) },
                { "agent", new PrintData("", Device.print.Font.Normal, Align.Center, "", true) },
                { "agentPhone", new PrintData("", Device.print.Font.Normal, Align.Center, "", true) },
                { "space", new PrintData(Device.print.PrintDataType.Space,4) }
            };
        }

        /**
         * 打印交班单
         */ 
        public static Dictionary<string, PrintData> OffDuty()
        {
            // The handover slip has every key that Settlement has, plus repeatPrint, so code that
            // fills Settlement's fields finds the same keys here. cashDesk is built with the
            // parameterless constructor here, whereas Settlement gives it a label.
            return new Dictionary<string, PrintData>
            {
                { "title", new PrintData("交班单", Device.print.Font.Big, Device.print.Align.Center, "", true) },
                { "repeatPrint", new PrintData("重打印/REPEAT PRINT") },
                { "subbranchName", new PrintData("门    店：") },
                { "startTime", new PrintData("开始时间:") },
                { "endTime", new PrintData("结束时间:") },
                { "cashier", new PrintData("收 银 员:") },
                { "cashDesk", new PrintData() },
                { "settleType", new PrintData("统计方式:") },
                { "list", new PrintData(Device.print.PrintDataType.List,0) },
                { "tName", new PrintData("技术支持", Device.print.Font.Normal, Align.Center, "", true) },
                { "agent", new PrintData("", Device.print.Font.Normal, Align.Center, "", true) },
                { "agentPhone", new PrintData("", Device.print.Font.Normal, Align.Center, "", true) },
                { "space", new PrintData(Device.print.PrintDataType.Space,4) }
            };
        }

        /**
         * 打印测试
         */
        public static Dictionary<string, PrintData> Test(int instructType = 0)
        {
            // Starts empty, and both branches below add the same eight keys, title, space to
            // space3, subbranchName, printer and tips, so callers fill the same names either way.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData>{};
            // Only 0 selects the font-based layout. Any other value, including negatives, takes
            // the fixed-width branch.
            if(instructType == 0)
            {
                // The three-argument form sets only the font and alignment. The text fields that
                // follow use the one-label constructor and its defaults.
                d["title"] = new PrintData("打印测试", Device.print.Font.Big, Device.print.Align.Center);
                d["space"] = new PrintData(Device.print.PrintDataType.Space, 1);
                d["subbranchName"] = new PrintData("门店名称：");
                d["space1"] = new PrintData(Device.print.PrintDataType.Space, 1);
                d["printer"] = new PrintData("打印机：");
                d["space2"] = new PrintData(Device.print.PrintDataType.Space, 1);
                d["tips"] = new PrintData("打印内容：测试正常");
                d["space3"] = new PrintData(Device.print.PrintDataType.Space, 4);
                // Returns early, so the non-zero branch is never reached for instructType 0.
                return d;
            }
            else
            {
                // Non-zero instructType builds the same test slip, but every text field is given
                // an explicit alignment and a width of 24. The zero path leaves width to the
                // default font and layout.
                d["title"] = new PrintData("打印测试", Align.Center, 24, true);
                // Spacer entries are identical in both branches. Only the text fields change
                // constructor.
                d["space"] = new PrintData(Device.print.PrintDataType.Space, 1);
                d["subbranchName"] = new PrintData("门店名称：", Align.Left, 24, true);
                d["space1"] = new PrintData(Device.print.PrintDataType.Space, 1);
                d["printer"] = new PrintData("打印机：", Align.Left, 24, true);
                d["space2"] = new PrintData(Device.print.PrintDataType.Space, 1);
                d["tips"] = new PrintData("打印内容：测试正常", Align.Left, 24, true);
                d["space3"] = new PrintData(Device.print.PrintDataType.Space, 4);
                // Both branches return their own dictionary, so the method never falls through
                // without a result.
                return d;
            } 
        }

        /**
         * 打印：点餐
         */
        public static Dictionary<string, PrintData> Order()
        {
            // The order slip starts with a header block set up by the initializer. Everything
            // after it is added by indexer, and list rows are added straight into each list
            // entry's ListData.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData> {
                { "moduleOrder", new PrintData("", Device.print.Font.Big, Device.print.Align.Center,"订单类型", false) },
                { "subbranchName", new PrintData("", "xxxx测试门店") },
                { "repeatPrint", new PrintData("重打印/REPEAT PRINT","",false) },
                { "line0", new PrintData(PrintHelper.appendLine("",32), Font.Normal, Align.Center, "",true) },
            };
            d["subbranchName"].Align = Device.print.Align.Center;
            // Separators and the fixed summary rows are marked IsCanChange false, so they stay
            // part of the layout rather than being treated as editable fields.
            d["line0"].IsCanChange = false;
            // The repeat-print banner stays hidden until a caller sets IsTemShow back on for a
            // reprint.
            d["repeatPrint"].IsTemShow = false;
            d["blockName"] = new PrintData("区域名称：", "收银");
            d["payStatus"] = new PrintData("", "微信支付（已支付）");
            d["bookTime"] = new PrintData("送达时间：", "尽快送达");
            d["remark"] = new PrintData("备注：", "xxxxxxx");
            // A List-type entry holds further PrintData objects in ListData. The Add call below
            // relies on ListData being ready right after this constructor.
            d["extendFormList"] = new PrintData(Device.print.PrintDataType.List, 0);
            // One sample entry is seeded so the template preview shows how an extended form row
            // looks.
            d["extendFormList"].ListData.Add(new PrintData("自定义表单：", "xxxxxxx"));
            d["orderNum"] = new PrintData("订单编号：", "12345678");
            d["orderTime"] = new PrintData("下单时间：", "2019-01-01 12:00:00");
            // The product header passes "商品" to appendLine with 32, so it shares the separator
            // width. IsCanChange false on the next line keeps it with the fixed separators.
            d["lbProduct"] = new PrintData(PrintHelper.appendLine("商品", 32), Font.Normal, Align.Center, "",true);
            d["lbProduct"].IsCanChange = false;
            d["detailList"] = new PrintData(Device.print.PrintDataType.List, 0);
            // The row variable is reused. Each assignment creates a new PrintData, so rows already
            // added to a list are not changed by the later assignments.
            PrintData row = new PrintData("可乐", "3.00");
            // Justify with a label and a value spreads the name and the price to the two ends of
            // the row.
            row.Align = Align.Justify;
            d["detailList"].ListData.Add(row);
            // The two rows after the priced one use the one-label constructor and keep its default
            // alignment, so they are not spread across the line like the Justify row.
            row = new PrintData("规格/属性");
            d["detailList"].ListData.Add(row);
            row = new PrintData("商品表单");
            d["detailList"].ListData.Add(row);
            d["line"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Center, "",true);
            d["line"].IsCanChange = false;
            // otherList holds the subtotal and discount rows. Each is justified and marked
            // IsCanChange false, like the separators.
            d["otherList"] = new PrintData(Device.print.PrintDataType.List, 0);
            row = new PrintData("商品小计", "3.00");
            row.Align = Align.Justify;
            row.IsCanChange = false;
            d["otherList"].ListData.Add(row);
            row = new PrintData("优惠信息", "-0.5");
            row.Align = Align.Justify;
            row.IsCanChange = false;
            d["otherList"].ListData.Add(row);
            d["line2"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Center, "",true);
            d["line2"].IsCanChange = false;
            // The payment rows are top-level fields, not list rows. Each gets Justify alignment
            // and Width 32 separately, and both settings are needed for the two-end layout
            // described below.
            d["payTypeText"] = new PrintData("支付方式", "微信支付");
            d["payTypeText"].Align = Align.Justify;
            // Width 32 makes the justified label and amount span the same 32 columns as the
            // separator lines.
            d["payTypeText"].Width = 32;
            d["incomeAmount"] = new PrintData("实付", "2.5");
            d["incomeAmount"].Align = Align.Justify;
            d["incomeAmount"].Width = 32;
            d["line3"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Center, "",true);
            d["line3"].IsCanChange = false;
            // The customer fields use an empty label, so only the value text is given for them.
            d["nickName"] = new PrintData("", "陈先生");
            d["lightInfo"] = new PrintData("", "[第12次消费]");
            d["phone"] = new PrintData("", "138*****888");
            d["address"] = new PrintData("","广东省xx市xx小区");
            d["invoiceLine"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Left, "",true);
            // The invoice section, made up of the line, work time, expiry and QR code, starts
            // hidden and is shown only when an invoice is offered.
            d["invoiceLine"].IsTemShow = false;
            d["workTime"] = new PrintData("扫码开票，开票时段：", "");
            d["workTime"].IsTemShow = false;
            d["outOfTime"] = new PrintData("发票日期为实际开具当日，此二维码到期时间：", "");
            d["outOfTime"].IsTemShow = false;
            // This QR code is hidden with the rest of the invoice section. It is not sized from
            // getQrCodeWith or given the settings' error level, unlike the QR code in Invoice.
            d["qrCode"] = new PrintData(Device.print.PrintDataType.Qr, 0);
            d["qrCode"].IsTemShow = false;
            // A four-unit spacer closes the slip, as in most layouts here.
            d["space"] = new PrintData(Device.print.PrintDataType.Space,4);
            return d;
        }

        /**
         * 打印：预约
         */
        public static Dictionary<string, PrintData> ReserveOrder()
        {
            // The reservation slip reuses the order header keys moduleOrder, subbranchName,
            // repeatPrint and line0. Here line0 is Left aligned, and no separator is marked
            // IsCanChange false.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData> {
                { "moduleOrder", new PrintData("", Device.print.Font.Big, Device.print.Align.Center,"订单类型", false) },
                { "subbranchName", new PrintData("", "xxxx测试门店")},
                { "repeatPrint", new PrintData("重打印/REPEAT PRINT","",false) },
                { "line0", new PrintData(PrintHelper.appendLine("",32), Font.Normal, Align.Left, "",true) },
            };
            // The store name is centred after construction because the two-string constructor used
            // above takes no alignment.
            d["subbranchName"].Align = Device.print.Align.Center;
            d["repeatPrint"].IsTemShow = false;
            d["payStatus"] = new PrintData("", "微信支付（已支付）");
            // reserveTime, createTime and finishTime take the place of Order's bookTime and
            // orderTime. Code filling both layouts must use the key names each one defines.
            d["reserveTime"] = new PrintData("到店时间：", "2019-01-01 12:00:00");
            d["remark"] = new PrintData("备注：", "xxxxxxx");
            d["orderNum"] = new PrintData("订单编号：", "12345678");
            d["createTime"] = new PrintData("下单时间：", "2019-01-01 12:00:00");
            d["finishTime"] = new PrintData("完成时间：", "2019-01-01 12:00:00");
            // The product header line is drawn 32 wide, the same as the plain separators around
            // it.
            d["lbProduct"] = new PrintData(PrintHelper.appendLine("商品",32), Font.Normal, Align.Left, "", true);
            d["detailList"] = new PrintData(Device.print.PrintDataType.List, 0);
            // Both lists start empty, so a reservation without products or forms prints no rows
            // for them.
            d["formList"] = new PrintData(Device.print.PrintDataType.List,0);
            d["line"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Left, "",true);
            // otherList is left empty here, whereas Order seeds it with two fixed rows.
            d["otherList"] = new PrintData(Device.print.PrintDataType.List, 0);
            d["line2"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Left, "",true);
            // These payment rows are set up the same way as in Order: Justify alignment and Width
            // 32 on each top-level field.
            d["payTypeText"] = new PrintData("支付方式", "微信支付");
            d["payTypeText"].Align = Align.Justify;
            d["payTypeText"].Width = 32;
            d["incomeAmount"] = new PrintData("应付", "2.5");
            d["incomeAmount"].Align = Align.Justify;
            d["incomeAmount"].Width = 32;
            d["line3"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Left, "", true);
            d["nickName"] = new PrintData("", "陈先生");
            d["phone"] = new PrintData("", "138*****888");
            d["space"] = new PrintData(Device.print.PrintDataType.Space,4);
            return d;
        }

        /**
         * 打印：点餐出餐顺序二联单
         */
        public static Dictionary<string, PrintData> OrderSplit(int instructType = 0)
        {
            // The empty dictionary is filled by exactly one of the two branches below, and the
            // method returns it from a single exit point.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData> { };
            // Only 0 selects the ticket layout with big-font product and count. Every other value
            // returns the paired-column layout, which has a different set of keys. Callers must
            // fill keys that match the branch they asked for.
            if(instructType == 0)
            {
                // The area name, product name and count use the three-argument big-font centred
                // form, so they print larger than the order details below them.
                d["areaName"] = new PrintData("", Device.print.Font.Big, Align.Center);
                // Unlike in Order and ReserveOrder, repeatPrint is not hidden here, so its
                // IsTemShow stays at the constructor's setting.
                d["repeatPrint"] = new PrintData("重打印/REPEAT PRINT", "", false);
                d["line"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Left, "",true);
                d["productName"] = new PrintData("", Device.print.Font.Big, Align.Center);
                d["count"] = new PrintData("", Device.print.Font.Big, Align.Center);
                // Both branches create "extendFormList" as an empty List entry, so code adding
                // form rows can use that key whatever instructType was.
                d["extendFormList"] = new PrintData(Device.print.PrintDataType.List, 0);
                d["line2"] = new PrintData(PrintHelper.appendLine("", 32), Font.Normal, Align.Left, "",true);
                // The order details use the one-label constructor with no preset value, so a
                // caller must supply the text.
                d["orderId"] = new PrintData("订单编号：");
                d["createTime"] = new PrintData("下单时间：");
                d["bookTime"] = new PrintData("送达时间：");
                d["remark"] = new PrintData("备注：");
                d["space"] = new PrintData(Device.print.PrintDataType.Space,4);
            }
            else
            {
                // The instructType path lays each row out as a pair of fields sharing one
                // 24-column line: 14 left plus 10 right. Keep each pair's widths summing to 24, or
                // the right-hand field will no longer line up with the full-width fields below.
                d["order"] = new PrintData("", Align.Left, 14, false);
                // The index field sits on the right of the same row as order, 10 columns beside
                // the 14 on the left.
                d["index"] = new PrintData("", Align.Right, 10, true);
                // The product name and price make the second 14 plus 10 pair.
                d["productName"] = new PrintData("", Align.Left, 14, false);
                d["price"] = new PrintData("",Align.Right, 10, true);
                // Full-row fields here use width 24, the same total as the paired fields above.
                d["property"] = new PrintData("", Align.Left, 24, true);
                // The store name and phone each take a full 24-column row.
                d["subbranchName"] = new PrintData("", Align.Left, 24, true);
                d["phone"] = new PrintData("", Align.Left, 24, true);
                // 12 plus 12 also makes up one 24-column row: the label sits on the left and the
                // time on the right.
                d["lbDate"] = new PrintData("打印时间", Align.Left, 12, false);
                d["printTime"] = new PrintData("", Align.Right, 12, true);
                // The remark is also one full 24-column row, placed after the print-time pair.
                d["remark"] = new PrintData("", Align.Left, 24, true);
                d["extendFormList"] = new PrintData(Device.print.PrintDataType.List, 0);
            }
            return d;
        }

        /**
         * 打印：点餐总出餐顺序单
         */
        public static Dictionary<string, PrintData> OrderAll()
        {
            // OrderAll uses the single-label and big-font forms only. It sets no preset values and
            // no visibility flags, so every field starts with its constructor defaults.
            return new Dictionary<string, PrintData> {
                { "moduleOrder", new PrintData("",Device.print.Font.Big, Align.Center) },
                { "blockName", new PrintData("",Device.print.Font.Big, Align.Center) },
                { "repeatPrint", new PrintData("重打印/REPEAT PRINT" , "", false)},
                { "line", new PrintData(PrintHelper.appendLine("",32), Font.Normal, Align.Left, "",true) },
                { "remark", new PrintData("备注：") },
                { "extendFormList", new PrintData(Device.print.PrintDataType.List, 0) },
                { "orderNum", new PrintData("订单编号：") },
                { "orderTime", new PrintData("下单时间：") },
                { "bookTime", new PrintData("送达时间：") },
                { "line2", new PrintData(PrintHelper.appendLine("商品",32), Font.Normal, Align.Left, "",true) },
                { "detailList", new PrintData(Device.print.PrintDataType.List, 0) },
                { "line3", new PrintData(PrintHelper.appendLine("",32), Font.Normal, Align.Left, "",true) },
                { "space", new PrintData(Device.print.PrintDataType.Space,4) },
            };
        }

        /// <summary>
        /// Builds the storage-slip layout: shop name and title at the top, member, room and time
        /// fields, a product list with a two-column header row, then remark, operator and print
        /// time.
        /// </summary>
        public static Dictionary<string, PrintData> PrintSaveResult()
        {
            // The header row "tem" is created here with one label and completed after the
            // initializer, because its value, alignment and width are set through properties.
            Dictionary<string, PrintData> b = new Dictionary<string, PrintData> {
                { "shopName", new PrintData("",Device.print.Font.Big, Align.Center) },
                { "space", new PrintData(Device.print.PrintDataType.Space,1) },
                { "title", new PrintData("寄存单",Device.print.Font.Normal,Align.Center) },
                { "nickName", new PrintData("会员名称：") },
                { "boxName", new PrintData("包厢号：") },
                { "creatTime", new PrintData("寄存时间：") },
                { "line", new PrintData(PrintHelper.appendLine("",32), Font.Normal, Align.Left, "",true) },
                { "tem", new PrintData("名称") },
                { "productList", new PrintData(Device.print.PrintDataType.List, 0) },
                { "line1", new PrintData(PrintHelper.appendLine("",32), Font.Normal, Align.Left, "",true) },
                { "remark", new PrintData("备注：") },
                { "operator", new PrintData("操作员：") },
                { "printTime", new PrintData("打印时间：") },
                { "space3", new PrintData(Device.print.PrintDataType.Space,4) },
            };
            // The label is "名称" and the value is "数量". Justified across 32 columns, this makes a
            // two-column header row over the product list.
            b["tem"].Value = "数量";
            b["tem"].Align = Align.Justify;
            b["tem"].Width = 32;
            // Returns the layout with "productList" empty, for the caller to fill with one row per
            // stored item.
            return b;
        }

        /// <summary>
        /// Builds the withdrawal-record layout. Every detail field uses Justify alignment at width
        /// 32 through the four-argument constructor, so each label and its value take one full
        /// 32-column row.
        /// </summary>
        public static Dictionary<string, PrintData> PrintGetRecord()
        {
            return new Dictionary<string, PrintData> {
                { "title", new PrintData("提取详情",Device.print.Font.Big, Align.Center) },
                { "line", new PrintData(PrintHelper.appendLine("",32), Font.Normal, Align.Left, "",true) },
                { "shopName", new PrintData("门店名称：", Align.Justify,32,true) },
                { "warehouse", new PrintData("仓库：", Align.Justify, 32, true) },
                { "boxName", new PrintData("包厢号：", Align.Justify, 32, true) },
                { "nickName", new PrintData("会员名称：", Align.Justify, 32, true) },
                { "phone", new PrintData("手机号码：", Align.Justify, 32, true) },
                { "category", new PrintData("分类：", Align.Justify, 32, true) },
                { "productName", new PrintData("寄存物品：", Align.Justify, 32, true) },
                { "preNum", new PrintData("初始数量：", Align.Justify, 32, true) },
                { "operateNum", new PrintData("当前提取数量：", Align.Justify, 32, true) },
                { "saveNum", new PrintData("剩余数量：", Align.Justify, 32, true) },
                { "username", new PrintData("操作员：", Align.Justify, 32, true) },
                { "createTime", new PrintData("提取时间：", Align.Justify, 32, true) },
                { "printTime", new PrintData("打印时间：", Align.Justify, 32, true) },
                { "space", new PrintData(Device.print.PrintDataType.Space,4) },
            };
        }

        /// <summary>
        /// Builds the points-ticket layout: title, shop and operator fields, a points count, then a
        /// QR code sized from the print settings with a tips line under it.
        /// </summary>
        public static Dictionary<string, PrintData> PrintPointTicket()
        {
            // Uses only the indexer, so assigning "space1" a second time below replaces the first
            // entry instead of throwing, as an initializer would.
            Dictionary<string, PrintData> d = new Dictionary<string, PrintData>();
            d["title"] = new PrintData("积分小票", Device.print.Font.Big, Device.print.Align.Center);
            d["space1"] = new PrintData(Device.print.PrintDataType.Space, 1);
            // Fields are left-aligned with width 32, one full row each.
            d["shopName"] = new PrintData("门店名称：", Align.Left, 32, true);
            d["createTime"] = new PrintData("到店时间：", Align.Left, 32, true);
            d["username"] = new PrintData("操 作 员：", Align.Left, 32, true);
            d["pointNum"] = new PrintData("积分数量：", Align.Left, 32, true);
            d["space2"] = new PrintData(Device.print.PrintDataType.Space, 1);
            // The QR code is sized and leveled the same way as the invoice and card-code slips, so
            // all QR slips follow one printer setting.
            d["qrCode"] = new PrintData(Device.print.PrintDataType.Qr,0);
            d["qrCode"].Align = Device.print.Align.Center;
            // This reads printSetting through getQrCodeWith, separately from the null check on the
            // next line. Width is 200 whenever the settings are null.
            d["qrCode"].Width = getQrCodeWith();
            if (CashierPool.printSetting != null)
                d["qrCode"].QrErrorLevel = CashierPool.printSetting.QrErrorLevel;
            // Assigning to an existing key replaces the entry stored under "space1" rather than
            // adding a second spacer with that name.
            d["space1"] = new PrintData(Device.print.PrintDataType.Space,1);
            // The constructor passes Left, and the next line then centres the tips under the QR
            // code.
            d["tips"] = new PrintData("请使用微信/支付宝扫一扫", Device.print.Font.Normal, Align.Left, "");
            // Without this line the tips would stay left-aligned, as passed to the constructor
            // above.
            d["tips"].Align = Device.print.Align.Center;
            d["space3"] = new PrintData(Device.print.PrintDataType.Space,4);
            // The dictionary returned has eleven keys, not twelve, because "space1" was assigned
            // twice.
            return d;
        }

        /**
         * 二维码宽度
         * 大小枚举：小(150)、中(200)、大(250)、较大(300)、超大(350)
         */
        public static int getQrCodeWith()
        {
            // Falls back to 200 when no print settings are loaded, so every QR layout still gets a
            // usable width before settings arrive.
            if (CashierPool.printSetting != null)
            {
                // Maps the QrSize setting to a width: 0→150, 1→200, 2→250, 3→300, 4→350. For
                // example, QrSize 3 gives 300.
                switch (CashierPool.printSetting.QrSize)
                {
                    // Each case returns at once, so no case falls through to the next.
                    case 0:
                        return 150;
                    case 1:
                        return 200;
                    case 2:
                        return 250;
                    case 3:
                        return 300;
                    case 4:
                        return 350;
                    // Any QrSize outside 0–4, including negatives, is treated as the medium size.
                    // This matches the no-settings fallback, so a bad stored value never yields a
                    // zero or odd width.
                    default: return 200;
                }
            }
            // Reached only when CashierPool.printSetting is null, because the switch returns on
            // every path, including default.
            return 200;
        }

    }
}
