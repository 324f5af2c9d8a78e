// Stands in for the back-office server: online orders, reservations, deposits, invoices, shift statistics and kitchen printing, over the in-memory store.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BackOffice
{
    partial class Server
    {
        static Dictionary<string, Func<Q, R>> MoreRoutes()
        {
            return new Dictionary<string, Func<Q, R>>
            {
                ["/api/Order/orderList"] = q => OrderList(q, false),
                ["/api/Order/remindOrderList"] = q => OrderList(q, true),
                ["/api/Order/acceptOrder"] = AcceptOrder,
                ["/api/Order/refuseOrder"] = q => CloseOrder(q, true),
                ["/api/Order/cancelOrder"] = q => CloseOrder(q, false),
                ["/api/Order/refund"] = OrderRefund,
                ["/api/Order/readRemind"] = ReadRemind,
                ["/api/Order/getRefuseOrderReason"] = q => Ok(Arr("refuseReasons").DeepClone()),
                ["/api/Order/deliverOrder"] = DeliverOrder,
                ["/api/Order/cancelDeliverOrder"] = CancelDeliver,
                ["/api/Order/getExpressCompany"] = q => Ok(new JObject { ["companyList"] = Arr("expressCompanies").DeepClone(), ["thirdPartyDeliver"] = S["thirdPartyDeliver"].DeepClone() }),
                ["/api/Order/changeDeliverStatus"] = FinishOrder,
                ["/api/Order/acceptPrint"] = q => SetCount(Order(q.L("orderId")), q),
                ["/api/Order/getBroadcast"] = GetBroadcast,
                ["/api/Reserve/orderList"] = ReserveList,
                ["/api/Reserve/orderSearch"] = ReserveList,
                // orderStatus as SearchOrderAdapter reads it: 1 new, 2 awaiting service, 3 done, 4 expired, 5-7 refund/after-sale
                ["/api/Reserve/orderAccept"] = q => ReserveStep(q, new[] { 1 }, 2, "待服务", "acceptTime", null),
                ["/api/Reserve/OrderRefuse"] = q => ReserveStep(q, new[] { 1 }, 5, "已拒绝", "cancelTime", q.Has("refundReason") ? q.S("refundReason") : "商家拒绝"),
                ["/api/Reserve/OrderCancel"] = q => ReserveStep(q, new[] { 1, 2, 4 }, 5, "已取消", "cancelTime", q.Has("refundReason") ? q.S("refundReason") : "商家取消"),
                ["/api/Reserve/orderFinish"] = q => ReserveStep(q, new[] { 2 }, 3, "已完成", "finishTime", null),
                ["/api/Reserve/productDetail"] = q => Find("reserveProducts", "id", q.L("id")) == null ? Fail("预约项目不存在") : Ok(ProductOut(Find("reserveProducts", "id", q.L("id")))),
                ["/api/Reserve/reserveCategoryList"] = q => Ok(new JObject { ["cateList"] = Arr("reserveCategories").DeepClone() }),
                ["/api/Reserve/productList"] = q => Ok(Page(All("reserveProducts").Where(p => (q.L("categoryId") == 0 || (long)p["categoryId"] == q.L("categoryId"))
                    && (int)p["status"] == 1 && Like(Str(p["reserveName"]), q.S("reserveName"))).Select(ProductOut), q, "list")),
                ["/api/Reserve/addOrder"] = SaveReserve,
                ["/api/Reserve/updateOrder"] = SaveReserve,
                ["/api/Deposit/orderProductList"] = DepositList,
                ["/api/Deposit/orderAdd"] = DepositAdd,
                ["/api/Deposit/checkAcceptOrderSuccess"] = DepositCheck,
                ["/api/Deposit/warehouseList"] = q => Ok(new JObject { ["warehouse"] = Arr("depositWarehouses").DeepClone() }),
                ["/api/Deposit/categoryList"] = q => Ok(new JObject { ["catelist"] = new JArray(All("depositCategories").Where(c => (int)c["isDelete"] == 0)) }),
                ["/api/Deposit/productList"] = q => Ok(new JObject { ["productList"] = new JArray(All("depositProducts").Where(p => q.L("categoryId") == 0 || (long)p["categoryId"] == q.L("categoryId"))) }),
                ["/api/Deposit/orderProductDetail"] = DepositDetail,
                ["/api/Deposit/takeOrderProduct"] = DepositTake,
                ["/api/Deposit/orderRecordList"] = DepositRecords,
                ["/api/Deposit/takeOrderCancle"] = DepositTakeCancel,
                ["/api/Deposit/cancelOrderProduct"] = q => DepositClose(q, Item(q.L("id")), false),
                ["/api/Deposit/orderExpireTakeAll"] = q => DepositClose(q, Item(q.L("orderProductId")), true),
                ["/api/Deposit/updateOrderProduct"] = DepositUpdate,
                ["/api/Invoice/getInvoice"] = q => Ok(S["invoice"].DeepClone()),
                ["/api/Invoice/updateInvoice"] = q => { S["invoice"] = q.B.DeepClone(); return Ok(null, "发票设置更新成功"); },
                ["/api/Invoice/checkInvoice"] = q => (int)S["invoice"]["status"] == 1 ? Ok() : Fail("未开通电子发票"),
                ["/api/Invoice/applyInvoice"] = ApplyInvoice,
                ["/api/StaffStat/stat"] = q => Ok(Settle(q.S("startTime"), q.S("endTime"), q.A("staffList"), q.L("codeId"))),
                ["/api/StaffStat/nearbyStatRecord"] = NearbyShift,
                ["/api/StaffStat/printCount"] = CloseShift,
                ["/api/StaffStat/printRecordList"] = ShiftList,
                ["/api/ProductKitchen/getKitchenSetting"] = q => Ok(S["kitchen"].DeepClone()),
                ["/api/ProductKitchen/saveKitchenSetting"] = q => { S["kitchen"]["merchantUserId"] = q.L("merchantUserId"); S["kitchen"]["isOpen"] = q.I("isOpen"); return Ok(); },
                ["/api/ProductKitchen/savePrinter"] = SavePrinter,
                ["/api/ProductKitchen/saveTemplate"] = SaveTemplate,
            };
        }

        // ---------------- online orders ----------------
        static JObject Order(long id) { return Find("orders", "orderId", id); }

        static JObject OrderOut(JObject o)
        {
            JObject r = Clone(o);
            // OrderAdapter offers 回复 for any remindInfo: an answered reminder is no longer sent
            if (!Remind(o)) r.Remove("remindInfo");
            JObject t = Trade((long)o["tradeId"]);
            r["tradeInfo"] = t == null ? null : TradeOut(t);
            return r;
        }

        static bool Remind(JObject o) { return o["remindInfo"] is JObject r && (int)r["isRead"] == 0; }

        /// <summary>A waiting task (waitingTask=1; the second queue's are ChildOrder's 即时等待订单): an order waiting to be accepted, as the main window's badge counts them.</summary>
        static bool Waiting(JObject o) { return (int)o["apiOrderStatus"] == 1; }

        static R OrderList(Q q, bool remind)
        {
            IEnumerable<JObject> list = All("orders").Reverse();
            if (q.L("orderId") != 0) list = list.Where(o => (long)o["orderId"] == q.L("orderId"));
            else
            {
                bool sm = q.S("isSm").ToLower() == "true";
                list = list.Where(o => ((bool?)o["isSm"] ?? false) == sm);
                if (q.Has("module")) list = list.Where(o => Str(o["module"]) == q.S("module"));
                List<JObject> scope = list.ToList();
                if (remind) list = list.Where(Remind);
                else if (q.I("waitingTask") == 1) list = list.Where(Waiting);
                else if (q.I("apiOrderStatus") > 0) list = list.Where(o => (int)o["apiOrderStatus"] == q.I("apiOrderStatus"));
                foreach (string k in new[] { "acceptStatus", "deliverStatus", "afterSaleStatus" })
                {
                    string key = k;
                    if (q.Has(key)) list = list.Where(o => Str(o[key]) == q.S(key));
                }
                string s = q.S("search");
                list = list.Where(o => InRange(o["createTime"], q) && (Like(Str(o["orderId"]), s) || Like(Str(o["telephone"]), s) || Like(Str(o["nickname"]), s)));
                if (q.I("onlySumInfo") == 1) return Ok(new JObject { ["index"] = 1, ["pageCount"] = 0, ["totalCount"] = list.Count(), ["orderList"] = new JArray(), ["moreOrderList"] = new JArray(), ["sumCountInfo"] = SumCount(scope) });
                JObject page = Page(list.Select(OrderOut), q, "orderList", "moreOrderList");
                page["sumCountInfo"] = SumCount(scope);
                return Ok(page);
            }
            return Ok(Page(list.Select(OrderOut), q, "orderList", "moreOrderList"));
        }

        static JObject SumCount(List<JObject> orders)
        {
            Func<string, Func<JObject, bool>, int> n = (module, f) => orders.Count(o => Str(o["module"]) == module && f(o));
            Func<JObject, bool> isNew = o => (int)o["apiOrderStatus"] == 1;
            return new JObject
            {
                ["eatInNewCount"] = n("eatIn", isNew), ["eatInRemindCount"] = n("eatIn", Remind), ["takeOutNewCount"] = n("takeOut", isNew),
                ["takeOutRemindCount"] = n("takeOut", Remind), ["takeOutDeliveringCount"] = n("takeOut", o => (int)o["apiOrderStatus"] == 8),
                ["takeOutDeliveredCount"] = n("takeOut", o => (int)o["apiOrderStatus"] == 7), ["takeOutAppointCount"] = n("takeOut", o => (int)o["apiOrderStatus"] == 4),
                ["selfTakeNewCount"] = n("selfTake", isNew), ["selfTakeDeliveredCount"] = n("selfTake", o => (int)o["apiOrderStatus"] == 6),
                ["selfTakeAppointCount"] = n("selfTake", o => (int)o["apiOrderStatus"] == 4), ["waitingTaskCount"] = All("orders").Count(o => !((bool?)o["isSm"] ?? false) && Waiting(o)), ["smWaitingTaskCount"] = All("orders").Count(o => ((bool?)o["isSm"] ?? false) && Waiting(o))
            };
        }

        static R AcceptOrder(Q q)
        {
            JObject o = Order(q.L("orderId"));
            if (o == null) return Fail("订单不存在");
            if ((int)o["apiOrderStatus"] != 1) return Fail("订单状态已变更，请刷新");
            o["acceptStatus"] = 1;
            // the client's list states: eat-in 2 accepted; a booked order 4 (预订单); else takeout 5 (待配送), pick-up 6 (待自取)
            o["apiOrderStatus"] = Str(o["module"]) == "eatIn" ? 2 : Str(o["bookingTime"]) != "" ? 4 : Str(o["module"]) == "takeOut" ? 5 : 6;
            if (Str(o["module"]) == "takeOut") { o["deliverStatus"] = 0; o["deliverStatusText"] = "待发货"; }
            return Ok(OrderOut(o), "接单成功");
        }

        static R RefundOrderTrade(JObject o, decimal fee, string reason, Q q)
        {
            JObject t = Trade((long)o["tradeId"]);
            string err = null;
            if (t != null && fee > 0 && DoRefund(t, fee, reason, q, out err) == null) return Fail(err);
            // a part refund leaves the order as it was (OrderData.getStatusText reads afterSaleStatus 2 as refused or cancelled)
            o["afterSaleStatus"] = 1;
            o["afterSaleStatusText"] = "部分退款";
            if (t == null || Dec(t["refundAmount"]) >= Dec(t["incomeAmount"]))
            {
                o["afterSaleStatus"] = 2;
                o["afterSaleStatusText"] = "已退款";
                o["apiOrderStatus"] = 3;
                o["orderStatus"] = 2;
                o["payStatus"] = 3;
                o["refundReason"] = reason;
                o["refuseTime"] = Now;
            }
            return Ok(null, "退款成功");
        }

        /// <summary>Refuse (a new order) or cancel (an accepted one): the whole payment goes back.</summary>
        static R CloseOrder(Q q, bool refuse)
        {
            JObject o = Order(q.L("orderId"));
            if (o == null) return Fail("订单不存在");
            int st = (int)o["apiOrderStatus"];
            if (refuse ? st != 1 : st == 1 || st == 3) return Fail("订单状态已变更，请刷新");
            if (refuse) o["acceptStatus"] = 2;
            JObject t = Trade((long)o["tradeId"]);
            R r = RefundOrderTrade(o, t == null ? 0 : Dec(t["incomeAmount"]) - Dec(t["refundAmount"]), refuse ? q.S("refundReason") : "商家取消订单", q);
            return r.status == 1 ? Ok(null, refuse ? "已拒绝订单" : "已取消订单") : r;
        }

        static R OrderRefund(Q q)
        {
            JObject o = Order(q.L("orderId"));
            if (o == null) return Fail("订单不存在");
            decimal fee = q.D("refundFee");
            if (q.I("smRefundType") == 1)
            {
                fee = 0;
                foreach (JObject line in q.A("refundData").OfType<JObject>())
                {
                    JObject d = ((JArray)o["detailList"]).OfType<JObject>().FirstOrDefault(x => (long)x["detailId"] == (long)line["detailId"]);
                    int n = (int)line["count"];
                    if (d == null || n <= 0 || (int)d["cancelCount"] + n > (int)d["count"]) return Fail("退款数量有误");
                    fee += Dec(d["price"]) * n;
                }
                foreach (JObject line in q.A("refundData").OfType<JObject>())
                {
                    JObject d = ((JArray)o["detailList"]).OfType<JObject>().First(x => (long)x["detailId"] == (long)line["detailId"]);
                    d["cancelCount"] = (int)d["cancelCount"] + (int)line["count"];
                    JObject copy = Clone(d);
                    copy["count"] = line["count"];
                    // an after-sale row as the order detail reads it: its refunded sum, reason (remark) and time (createTime)
                    copy["cancelAmount"] = (Dec(d["price"]) * (int)line["count"]).ToString("0.00");
                    copy["remark"] = q.S("remark");
                    copy["createTime"] = copy["refundTime"] = Now;
                    ((JArray)o["refundDetailList"]).Add(copy);
                }
            }
            else if (!q.Has("refundFee"))
            {
                JObject t = Trade((long)o["tradeId"]);
                fee = t == null ? 0 : Dec(t["incomeAmount"]) - Dec(t["refundAmount"]);
            }
            if (fee <= 0) return Fail("退款金额必须大于0");
            return RefundOrderTrade(o, fee, q.S("remark"), q);
        }

        static R ReadRemind(Q q)
        {
            JObject o = All("orders").FirstOrDefault(x => x["remindInfo"] is JObject r && (long)r["remindId"] == q.L("remindId"));
            if (o == null) return Fail("催单不存在");
            o["remindInfo"]["isRead"] = 1;
            o["remindInfo"]["replyTime"] = Now;
            o["remindInfo"]["replyText"] = q.S("replyText");
            return Ok(null, "回复成功");
        }

        static JObject DeliverInfo(int orderStatus, int driverStatus, string text)
        {
            return new JObject
            {
                ["createTime"] = Now, ["deliverySysName"] = "同城配送", ["driverStatus"] = driverStatus, ["driverStatusText"] = text, ["orderStatus"] = orderStatus,
                ["riderName"] = driverStatus > 0 ? "骑手小张" : "", ["riderPhone"] = driverStatus > 0 ? "13500000000" : ""
            };
        }

        static R DeliverOrder(Q q)
        {
            JObject o = Order(q.L("orderId"));
            if (o == null || Str(o["module"]) != "takeOut") return Fail("订单不存在");
            int st = (int)o["apiOrderStatus"];
            // 4 预订单 / 5 待配送 ship; 8 配送中 again when a rider dropped it (呼叫骑手)
            if (st != 4 && st != 5 && st != 8) return Fail("订单状态已变更，请刷新");
            o["deliverType"] = q.I("deliverType");
            if (q.I("deliverType") == 2)
            {
                o["apiOrderStatus"] = 8;
                o["deliverStatus"] = 1;
                o["deliverStatusText"] = "骑手已接单";
                ((JArray)o["deliverInfo"]).Add(DeliverInfo(2, 2, "骑手已接单"));
            }
            else
            {
                o["apiOrderStatus"] = 8;
                o["deliverStatus"] = 2;
                o["deliverStatusText"] = "配送中";
                o["expressNo"] = q.S("expressNo");
                o["expressName"] = q.S("expressName");
            }
            return Ok(null, "发货成功");
        }

        static R CancelDeliver(Q q)
        {
            JObject o = Order(q.L("orderId"));
            if (o == null) return Fail("订单不存在");
            if ((int)o["deliverType"] != 2 || (int)o["apiOrderStatus"] != 8) return Fail("此订单不能取消配送");
            o["apiOrderStatus"] = 5;
            o["deliverStatus"] = 0;
            o["deliverType"] = 0;
            o["deliverStatusText"] = "待发货";
            ((JArray)o["deliverInfo"]).Add(DeliverInfo(10, -2, "商家取消配送"));
            return Ok(null, "已取消配送");
        }

        static R FinishOrder(Q q)
        {
            JObject o = Order(q.L("orderId"));
            if (o == null) return Fail("订单不存在");
            int st = (int)o["apiOrderStatus"];
            if (st == 1 || st == 3 || st == 7) return Fail("订单状态已变更，请刷新");
            o["deliverStatus"] = q.Has("deliverStatus") ? q.I("deliverStatus") : 5;
            o["deliverStatusText"] = Str(o["module"]) == "takeOut" ? "已送达" : "已自取";
            o["orderStatus"] = 1;
            o["apiOrderStatus"] = 7;
            o["finishTime"] = Now;
            return Ok(null, "订单已完成");
        }

        /// <summary>HTTP has no acknowledgement, so each broadcast is handed out once: the queue is drained.</summary>
        static R GetBroadcast(Q q)
        {
            JArray list = new JArray(Arr("broadcasts"));
            Arr("broadcasts").Clear();
            return Ok(new JObject { ["taskId"] = NewId(), ["broadcastList"] = list });
        }

        // ---------------- reservations ----------------
        static readonly string[] weekDays = { "周日", "周一", "周二", "周三", "周四", "周五", "周六" };

        /// <summary>Custom-time products get the next seven days, each with the product's start times (HHmm ints).</summary>
        static JObject ProductOut(JObject p)
        {
            JObject o = Clone(p);
            o.Remove("slots");
            if ((int)p["isCustom"] == 1)
                o["orderTimer"] = new JArray(Enumerable.Range(0, 7).Select(i => DateTime.Today.AddDays(i)).Select(d =>
                    new JObject { ["date"] = d.ToString("yyyy-MM-dd"), ["wk"] = weekDays[(int)d.DayOfWeek], ["time"] = p["slots"].DeepClone() }));
            return o;
        }

        static JObject ReserveOut(JObject r)
        {
            JObject o = Clone(r);
            JObject p = Find("reserveProducts", "id", (long)r["reserveProductId"]);
            o["product"] = p == null ? null : ProductOut(p);
            return o;
        }

        static R ReserveList(Q q)
        {
            IEnumerable<JObject> list = All("reserveOrders").Reverse();
            if (q.L("categoryId") != 0) list = list.Where(r => (long)r["categoryId"] == q.L("categoryId"));
            if (q.Has("date")) list = list.Where(r => Str(r["reserveTime"]).StartsWith(q.S("date")));
            List<JObject> scope = list.ToList();
            if (q.I("orderStatus") != 0) list = list.Where(r => (int)r["orderStatus"] == q.I("orderStatus"));
            string s = q.S("search");
            list = list.Where(r => Like(Str(r["tel"]), s) || Like(Str(r["memberName"]), s) || Like(Str(r["orderId"]), s));
            JObject page = Page(list.Select(ReserveOut), q, "list");
            page["orderList"] = new JArray();
            page["statusCount"] = new JObject { ["s1"] = scope.Count(r => (int)r["orderStatus"] == 1), ["s2"] = scope.Count(r => (int)r["orderStatus"] == 2) };
            return Ok(page);
        }

        static R ReserveStep(Q q, int[] from, int to, string text, string timeKey, string reason)
        {
            JObject r = Find("reserveOrders", "id", q.L("reserveOrderId"));
            if (r == null) return Fail("预约单不存在");
            if (!from.Contains((int)r["orderStatus"])) return Fail("预约单状态已变更，请刷新");
            if (reason != null && (long)r["tradeInfoId"] != 0)
            {
                JObject t = Trade((long)r["tradeInfoId"]);
                string err;
                if (t != null && Dec(t["incomeAmount"]) > Dec(t["refundAmount"]) && DoRefund(t, Dec(t["incomeAmount"]) - Dec(t["refundAmount"]), reason, q, out err) == null) return Fail(err);
                r["refundStatus"] = 1;
            }
            r["orderStatus"] = to;
            r["orderStatusTxt"] = text;
            r[timeKey] = Now;
            if (reason != null) r["cancelReason"] = reason;
            return Ok(to == 2 ? ReserveOut(r) : null, "操作成功");
        }

        static R SaveReserve(Q q)
        {
            JObject p = Find("reserveProducts", "id", q.L("reserveProductId"));
            if (p == null) return Fail("预约项目不存在");
            if (q.S("memberName") == "" || q.S("tel") == "") return Fail("请填写姓名和手机号");
            if ((int)p["isCustom"] == 1 && q.S("reserveTime") == "") return Fail("请选择预约时间");
            JObject r = q.Has("id") ? Find("reserveOrders", "id", q.L("id")) : null;
            if (q.Has("id") && r == null) return Fail("预约单不存在");
            if (r == null)
            {
                long id = NewId();
                r = new JObject
                {
                    ["id"] = id, ["orderId"] = id, ["tradeInfoId"] = 0, ["merchantId"] = S["merchantInfo"]["merchantId"], ["shopId"] = S["shopInfo"]["shopId"],
                    ["createTime"] = Now, ["orderStatus"] = 2, ["orderStatusTxt"] = "待服务", ["acceptTime"] = Now, ["orderFrom"] = 2, ["orderFromTxt"] = "前台",
                    ["payFrom"] = 2, ["payStatus"] = 0, ["payStatusTxt"] = "到店支付", ["payStyle"] = 2, ["payStyleTxt"] = "到店支付", ["refundStatus"] = 0,
                    ["memberId"] = 0, ["merchantUserId"] = q.Uid, ["merchantUserName"] = q.User["realname"], ["reserveIndex"] = Arr("reserveOrders").Count + 1,
                    ["finishTime"] = "", ["cancelTime"] = "", ["cancelReason"] = "", ["payTime"] = "", ["payPrice"] = 0m, ["cardDiscount"] = 0m, ["relationProductPrice"] = 0m
                };
                Arr("reserveOrders").Add(r);
            }
            int num = Math.Max(1, q.I("orderNum"));
            r["reserveProductId"] = p["id"];
            r["categoryId"] = p["categoryId"];
            r["reserveProductName"] = p["reserveName"];
            r["reserveProductDuration"] = p["duration"];
            r["productPrice"] = p["price"];
            r["reservePrice"] = Dec(p["price"]) * num;
            r["totalPrice"] = Dec(p["price"]) * num;
            foreach (string k in new[] { "memberName", "tel", "remark", "reserveTime" }) r[k] = q.S(k);
            r["memberNickName"] = q.S("memberName");
            r["consumePersonNum"] = Math.Max(1, q.I("consumePersonNum"));
            r["orderNum"] = num;
            r["relateMerchantUser"] = q.L("relateMerchantUser");
            r["reserveFormData"] = new JArray(q.A("reserveFormData").Select(f => f.DeepClone()));
            return Ok(null, "预约成功");
        }

        // ---------------- deposits ----------------
        static JObject Item(long id) { return Find("depositItems", "id", id); }

        /// <summary>Stored items whose expiry has passed become "expired" when they are read.</summary>
        static void Expire()
        {
            foreach (JObject i in All("depositItems").Where(i => (int)i["status"] == 1 && string.CompareOrdinal(Str(i["expiredTime"]), Now) < 0))
            {
                i["status"] = 4;
                i["statusText"] = "已过期";
            }
            // expiredRemind is the client's 即将过期 badge: a stored item within three days of its expiry
            string soon = DateTime.Now.AddDays(3).ToString("yyyy-MM-dd HH:mm:ss");
            foreach (JObject i in All("depositItems")) i["expiredRemind"] = (int)i["status"] == 1 && string.CompareOrdinal(Str(i["expiredTime"]), soon) < 0;
        }

        static R DepositList(Q q)
        {
            Expire();
            string s = q.S("search");
            return Ok(Page(All("depositItems").Reverse().Where(i => (q.I("status") == 0 || (int)i["status"] == q.I("status"))
                && (Like(Str(i["memberCellphone"]), s) || Like(Str(i["memberNickname"]), s) || Like(Str(i["productName"]), s) || Like(Str(i["boxName"]), s) || Str(i["takeCode"]) == s)), q, "list"));
        }

        static string SensitiveError(Q q)
        {
            if ((int)S["depositInfo"]["isSensitiveCheck"] != 1 && !q.Has("sensitive")) return null;
            return All("users").Any(u => (int)u["type"] == 21 && Str(u["password"]) == q.S("sensitive")) ? null : "管理员密码错误";
        }

        static R DepositAdd(Q q)
        {
            JObject m = Find("members", "cellphone", q.S("cellphone"));
            if (m == null) return Fail("该手机号不是会员");
            if (Find("depositWarehouses", "id", q.L("warehouseId")) == null) return Fail("请选择仓库");
            if (q.A("productList").Count == 0) return Fail("请选择寄存商品");
            long id = NewId();
            Arr("depositOrders").Add(new JObject
            {
                ["id"] = id, ["memberInfoId"] = m["memberId"], ["nickname"] = m["nickname"], ["cellphone"] = m["cellphone"], ["warehouseId"] = q.L("warehouseId"),
                ["remark"] = q.S("remark"), ["boxName"] = q.S("boxName"), ["expiredTime"] = q.S("expiredTime"), ["productList"] = q.A("productList").DeepClone(),
                ["productImg"] = q.A("productImg").DeepClone(), ["status"] = 0, ["confirmed"] = 0, ["userId"] = q.Uid, ["createTime"] = Now
            });
            return Ok(new JObject { ["qrcodeUrl"] = S["oemInfo"]["domain"] + "/mobile/Deposit/confirm?orderId=" + id, ["orderId"] = id }, "新增寄存成功");
        }

        /// <summary>The first poll after the member confirmed (POST /test/depositConfirm, the scan of the QR code) stores the order's items.</summary>
        static R DepositCheck(Q q)
        {
            JObject o = Find("depositOrders", "id", q.L("orderId"));
            if (o == null) return Fail("寄存单不存在");
            if ((int)o["status"] == 0 && (int)o["confirmed"] == 1)
            {
                o["status"] = 1;
                JObject wh = Find("depositWarehouses", "id", (long)o["warehouseId"]), user = Find("users", "userId", (long)o["userId"]);
                foreach (JObject p in ((JArray)o["productList"]).OfType<JObject>())
                {
                    JObject prod = All("depositProducts").FirstOrDefault(x => Str(x["productId"]) == Str(p.GetValue("productId", StringComparison.OrdinalIgnoreCase)));
                    JObject cat = prod == null ? null : Find("depositCategories", "id", (long)prod["categoryId"]);
                    long iid = NewId();
                    int num = Math.Max(1, (int)Dec(p.GetValue("num", StringComparison.OrdinalIgnoreCase)));
                    JObject item = new JObject
                    {
                        ["id"] = iid, ["orderId"] = o["id"], ["shopId"] = S["shopInfo"]["shopId"], ["productId"] = prod == null ? 0 : prod["productId"], ["memberInfoId"] = o["memberInfoId"],
                        ["productCategoryId"] = prod == null ? 0 : prod["categoryId"], ["warehouseId"] = o["warehouseId"], ["warehouse"] = wh["warehouse"], ["status"] = 1,
                        ["statusText"] = "寄存中", ["boxName"] = o["boxName"], ["remark"] = o["remark"], ["productName"] = p.GetValue("productName", StringComparison.OrdinalIgnoreCase),
                        ["unit"] = p.GetValue("unit", StringComparison.OrdinalIgnoreCase), ["specs"] = p.GetValue("specs", StringComparison.OrdinalIgnoreCase), ["productNum"] = num,
                        ["productImage"] = "", ["productCategoryName"] = cat == null ? "" : cat["categoryName"], ["shopName"] = S["shopInfo"]["shopName"],
                        ["memberNickname"] = o["nickname"], ["memberCellphone"] = o["cellphone"], ["cellphone"] = o["cellphone"], ["depositTime"] = Now,
                        ["expiredTime"] = o["expiredTime"], ["cancelTime"] = "", ["takeAllTime"] = "", ["merchantUserName"] = user["realname"], ["isTake"] = 0, ["isGift"] = 0,
                        ["imgList"] = o["productImg"].DeepClone(), ["expiredRemind"] = false, ["takeCode"] = "9" + iid.ToString("D7")
                    };
                    Arr("depositItems").Add(item);
                    DepositRecord(item, 1, num, q);
                }
            }
            return Ok(new JObject
            {
                ["status"] = o["status"],
                ["orderDetail"] = new JObject
                {
                    ["id"] = o["id"], ["memberInfoId"] = o["memberInfoId"], ["createTime"] = o["createTime"], ["nickname"] = o["nickname"],
                    ["productList"] = new JArray(All("depositItems").Where(i => Str(i["orderId"]) == Str(o["id"])))
                }
            });
        }

        static JObject DepositRecord(JObject item, int type, int num, Q q)
        {
            int pre = (int)item["productNum"] + (type == 1 ? -num : num);
            JObject r = new JObject
            {
                ["id"] = NewId(), ["orderProductId"] = item["id"], ["recordType"] = type, ["recordTypeText"] = type == 1 ? "存入" : type == 6 ? "过期取出" : "取出",
                ["operateNum"] = num, ["preNum"] = pre, ["afterNum"] = item["productNum"], ["createTime"] = Now, ["updateTime"] = Now, ["isCancel"] = 0, ["isDelete"] = 0,
                ["fromType"] = 3, ["boxName"] = item["boxName"], ["specs"] = item["specs"], ["memberInfoId"] = item["memberInfoId"], ["merchantId"] = S["merchantInfo"]["merchantId"],
                ["merchantUserId"] = q.Uid, ["shopId"] = S["shopInfo"]["shopId"], ["giftMemberId"] = 0, ["giftReceiveStatus"] = 0, ["giftReceiveTimestamp"] = ""
            };
            Arr("depositRecords").Add(r);
            return r;
        }

        /// <summary>A deposit record as GetRecordData: the record joined with its item.</summary>
        static JObject GetRecord(JObject r)
        {
            JObject i = Item((long)r["orderProductId"]), o = Clone(r);
            JObject user = Find("users", "userId", (long)r["merchantUserId"]);
            o["orderProductId"] = Str(r["orderProductId"]);
            foreach (string k in new[] { "productName", "warehouse", "unit", "cellphone", "memberCellphone", "productCategoryName", "shopName", "imgList" }) o[k] = i[k].DeepClone();
            o["memberNickName"] = i["memberNickname"];
            o["memberHeadImg"] = "";
            o["merchantUserName"] = user == null ? "" : user["realname"];
            return o;
        }

        static R DepositDetail(Q q)
        {
            Expire();
            JObject i = Item(q.L("orderProductId"));
            if (i == null) return Fail("寄存商品不存在");
            JObject o = Clone(i);
            o["recordList"] = new JArray(All("depositRecords").Where(r => (long)r["orderProductId"] == (long)i["id"]).Reverse());
            return Ok(new JObject { ["detail"] = o });
        }

        static R DepositTake(Q q)
        {
            Expire();
            string code = q.S("code");
            JObject i = All("depositItems").FirstOrDefault(x => Str(x["takeCode"]) == code || Str(x["id"]) == code);
            if (i == null) return Fail("提取码无效");
            if ((int)i["status"] == 4) return Fail("寄存已过期，请使用过期提取");
            if ((int)i["status"] != 1) return Fail("该寄存不可提取：" + Str(i["statusText"]));
            int num = q.Has("num") ? q.I("num") : (int)i["productNum"];
            if (num <= 0 || num > (int)i["productNum"]) return Fail("提取数量超出剩余数量" + Str(i["productNum"]));
            i["productNum"] = (int)i["productNum"] - num;
            if (q.Has("boxName")) i["boxName"] = q.S("boxName");
            if ((int)i["productNum"] == 0) { i["status"] = 2; i["statusText"] = "已取完"; i["isTake"] = 1; i["takeAllTime"] = Now; }
            return Ok(GetRecord(DepositRecord(i, 2, num, q)), "提取成功");
        }

        static R DepositRecords(Q q)
        {
            HashSet<string> types = new HashSet<string>(q.A("recordType").Select(t => t.ToString()));
            // GetRecordData has no isCancel: a take-out that was cancelled is no longer listed
            return Ok(Page(All("depositRecords").Reverse().Where(r => (types.Count == 0 || types.Contains(Str(r["recordType"]))) && (int?)r["isCancel"] != 1
                && InRange(r["createTime"], q)).Select(GetRecord), q, "list"));
        }

        static R DepositTakeCancel(Q q)
        {
            string err = SensitiveError(q);
            if (err != null) return Fail(err);
            JObject r = Find("depositRecords", "id", q.L("recordId"));
            if (r == null || (int)r["recordType"] != 2) return Fail("提取记录不存在");
            if ((int)r["isCancel"] == 1) return Fail("该提取已取消");
            JObject i = Item((long)r["orderProductId"]);
            if ((int)i["status"] == 3) return Fail("该寄存已取消");
            r["isCancel"] = 1;
            r["updateTime"] = Now;
            i["productNum"] = (int)i["productNum"] + (int)r["operateNum"];
            i["status"] = 1;
            i["statusText"] = "寄存中";
            i["isTake"] = 0;
            i["takeAllTime"] = "";
            Expire();
            return Ok(null, "取消成功");
        }

        /// <summary>Cancels a deposit, or takes out everything of an expired one (a record of type 6).</summary>
        static R DepositClose(Q q, JObject i, bool expireTake)
        {
            string err = SensitiveError(q);
            if (err != null) return Fail(err);
            Expire();
            if (i == null) return Fail("寄存商品不存在");
            if (expireTake ? (int)i["status"] != 4 : (int)i["status"] != 1 && (int)i["status"] != 4) return Fail("该寄存状态不可操作：" + Str(i["statusText"]));
            if (expireTake)
            {
                int num = (int)i["productNum"];
                i["productNum"] = 0;
                DepositRecord(i, 6, num, q);
                i["status"] = 2;
                i["statusText"] = "已取完";
                i["isTake"] = 1;
                i["takeAllTime"] = Now;
            }
            else
            {
                i["status"] = 3;
                i["statusText"] = "已取消";
                i["cancelTime"] = Now;
            }
            return Ok();
        }

        static R DepositUpdate(Q q)
        {
            string err = SensitiveError(q);
            if (err != null) return Fail(err);
            JObject i = Item(q.L("id"));
            if (i == null) return Fail("寄存商品不存在");
            JObject wh = Find("depositWarehouses", "id", q.L("warehouseId"));
            if (wh != null) { i["warehouseId"] = wh["id"]; i["warehouse"] = wh["warehouse"]; }
            if (q.Has("cellphone")) { i["cellphone"] = q.S("cellphone"); i["memberCellphone"] = q.S("cellphone"); }
            if (q.I("productNum") > 0) i["productNum"] = q.I("productNum");
            foreach (string k in new[] { "expiredTime", "remark", "boxName" }) if (q[k] != null) i[k] = q.S(k);
            if (q["productImg"] is JArray img) i["imgList"] = img.DeepClone();
            if ((int)i["status"] == 4 && string.CompareOrdinal(Str(i["expiredTime"]), Now) > 0) { i["status"] = 1; i["statusText"] = "寄存中"; i["expiredRemind"] = false; }
            return Ok(null, "修改成功");
        }

        // ---------------- invoice ----------------
        static R ApplyInvoice(Q q)
        {
            JObject inv = (JObject)S["invoice"], t = Trade(q.L("tradeId"));
            if ((int)inv["status"] != 1) return Fail("未开通电子发票");
            if (t == null || !Paid(t)) return Fail("流水不存在");
            JObject p = ((JArray)inv["productList"]).OfType<JObject>().FirstOrDefault(x => (long)x["id"] == q.L("productId"));
            if (p == null) return Fail("请选择开票项目");
            decimal fee = q.Has("fee") ? q.D("fee") : Dec(t["incomeAmount"]) - Dec(t["refundAmount"]);
            if (fee <= 0 || fee > Dec(t["incomeAmount"]) - Dec(t["refundAmount"])) return Fail("开票金额有误");
            long id = NewId();
            Arr("invoiceApplies").Add(new JObject { ["id"] = id, ["tradeId"] = t["tradeId"], ["productId"] = p["id"], ["fee"] = fee, ["createTime"] = Now });
            return Ok(new JObject
            {
                ["qrcodeUrl"] = S["oemInfo"]["domain"] + "/mobile/Invoice/apply?id=" + id, ["shopName"] = S["shopInfo"]["shopName"],
                ["expiresTime"] = DateTime.Now.AddDays((int)inv["qrcodeTimeOut"]).ToString("yyyy-MM-dd HH:mm:ss"), ["productName"] = p["productName"], ["fee"] = Money(fee),
                ["receiptTitle"] = inv["receiptTitle"], ["receiptMiddleText"] = inv["receiptMiddleText"], ["receiptFooterText"] = inv["receiptFooterText"],
                ["telephone"] = inv["telephone"], ["workTime"] = inv["workTime"]
            });
        }

        // ---------------- shift statistics (settlement and hand-over) ----------------
        static string PayKey(string payType) { return string.Concat(payType.Split('_').Select((w, i) => i == 0 || w == "" ? w : char.ToUpper(w[0]) + w.Substring(1))); }

        /// <summary>SettleAccountResult: rows of [label, count, amount] per pay-type column, from the trades and refunds of the store.</summary>
        static JObject Settle(string start, string end, JArray staffList, long codeId)
        {
            HashSet<string> staff = new HashSet<string>(staffList.Select(x => x.ToString()));
            Func<JObject, bool> scope = t => (staff.Count == 0 || staff.Contains(Str(t["userId"]))) && (codeId == 0 || (long)t["codeId"] == codeId);
            Func<string, bool> inRange = s => (start == "" || string.CompareOrdinal(s, start) >= 0) && (end == "" || string.CompareOrdinal(s, end) <= 0);
            List<JObject> trades = All("trades").Where(t => Paid(t) && scope(t) && inRange(Str(t["createTime"]))).ToList();
            List<Tuple<JObject, JObject>> refunds = All("trades").Where(scope).SelectMany(t => ((JArray)t["refundList"]).OfType<JObject>()
                .Where(r => inRange(Str(r["createTime"]))).Select(r => Tuple.Create(t, r))).ToList();
            JObject payTypes = new JObject { ["total"] = "合计" };
            foreach (JProperty p in ((JObject)S["payTypeNames"]).Properties()) payTypes[PayKey(p.Name)] = p.Value;
            Func<string, IEnumerable<Tuple<JObject, decimal>>, JObject> row = (title, items) =>
            {
                JObject o = new JObject { ["title"] = title };
                List<Tuple<JObject, decimal>> list = items.ToList();
                o["total"] = new JArray(title, list.Count.ToString(), Money(list.Sum(x => x.Item2)));
                foreach (IGrouping<string, Tuple<JObject, decimal>> g in list.GroupBy(x => PayKey(Str(x.Item1["payType"]))))
                    o[g.Key] = new JArray(title, g.Count().ToString(), Money(g.Sum(x => x.Item2)));
                return o;
            };
            IEnumerable<JObject> sales = trades.Where(t => Str(t["module"]) != "recharge" && (int)t["posType"] != 2), recharges = trades.Where(t => Str(t["module"]) == "recharge");
            JArray records = new JArray(
                row("收款", sales.Select(t => Tuple.Create(t, Dec(t["incomeAmount"])))),
                row("充值", recharges.Select(t => Tuple.Create(t, Dec(t["incomeAmount"])))),
                row("退款", refunds.Where(x => (int)x.Item1["posType"] != 2).Select(x => Tuple.Create(x.Item1, Dec(x.Item2["refundAmount"])))));
            List<JObject> deposits = trades.Where(t => (int)t["posType"] == 2).ToList();
            JArray depositRows = deposits.Count == 0 ? new JArray() : new JArray(
                row("押金收取", deposits.Select(t => Tuple.Create(t, Dec(t["incomeAmount"])))),
                row("押金撤销", refunds.Where(x => (int)x.Item1["posType"] == 2).Select(x => Tuple.Create(x.Item1, Dec(x.Item2["refundAmount"])))));
            List<JObject> member = sales.Where(t => Dec(t["memberCoupon"]) > 0).ToList(), card = sales.Where(t => Dec(t["cardCoupon"]) > 0).ToList();
            decimal net = sales.Concat(recharges).Sum(t => Dec(t["incomeAmount"])) - refunds.Where(x => (int)x.Item1["posType"] != 2).Sum(x => Dec(x.Item2["refundAmount"]));
            return new JObject
            {
                ["statRecordId"] = 0, ["codeId"] = codeId, ["acountTypeText"] = codeId == 0 ? "员工统计" : "款台统计", ["startTime"] = start, ["endTime"] = end,
                ["payTypeList"] = payTypes, ["recordList"] = records,
                ["discount"] = new JObject
                {
                    ["memberCoupon"] = new JArray("会员折扣", member.Count.ToString(), Money(member.Sum(t => Dec(t["memberCoupon"])))),
                    ["cardCoupon"] = new JArray("卡券优惠", card.Count.ToString(), Money(card.Sum(t => Dec(t["cardCoupon"])))),
                    ["point"] = new JArray("积分抵扣", "", sales.Sum(t => (int)t["spentPoint"]).ToString())
                },
                ["sumInfo"] = new JObject { ["count"] = sales.Count() + recharges.Count(), ["amount"] = Money(net) },
                ["depositItem"] = depositRows, ["depositPayType"] = deposits.Count == 0 ? new JObject() : payTypes.DeepClone()
            };
        }

        /// <summary>The open shift of this desk (or of this user in staff mode), opened at the end of the last hand-over or at midnight.</summary>
        static R NearbyShift(Q q)
        {
            long codeId = q.L("codeId");
            Func<JObject, bool> mine = s => (long)s["codeId"] == codeId && (codeId != 0 || (long)s["userid"] == q.Uid);
            JObject shift = All("shifts").FirstOrDefault(s => mine(s) && Str(s["endTime"]) == "");
            if (shift == null)
            {
                JObject last = All("shifts").Where(mine).LastOrDefault();
                string start = last == null ? DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss") : Str(last["endTime"]);
                shift = new JObject
                {
                    ["statRecordId"] = NewId(), ["merchantId"] = S["merchantInfo"]["merchantId"], ["shopId"] = S["shopInfo"]["shopId"], ["userid"] = q.Uid,
                    ["codeId"] = codeId, ["sn"] = q.S("sn"), ["type"] = 1, ["startTime"] = start, ["endTime"] = "", ["printCount"] = 0
                };
                Arr("shifts").Add(shift);
            }
            JObject data = ShiftStat(shift, Now);
            return Ok(new JObject
            {
                ["statRecordId"] = shift["statRecordId"], ["merchantId"] = shift["merchantId"], ["shopId"] = shift["shopId"], ["userid"] = shift["userid"],
                ["startTime"] = shift["startTime"], ["endTime"] = data["endTime"], ["data"] = data, ["isCurrent"] = 1
            });
        }

        static JObject ShiftStat(JObject shift, string end)
        {
            JObject data = Settle(Str(shift["startTime"]), end, (long)shift["codeId"] == 0 ? new JArray(shift["userid"]) : new JArray(), (long)shift["codeId"]);
            data["statRecordId"] = shift["statRecordId"];
            return data;
        }

        static R CloseShift(Q q)
        {
            JObject shift = Find("shifts", "statRecordId", q.L("statRecordId"));
            if (shift == null) return Fail("交班记录不存在");
            if (Str(shift["endTime"]) == "")
            {
                shift["endTime"] = Now;
                JObject data = ShiftStat(shift, Str(shift["endTime"]));
                shift["statInfo"] = new JObject { ["status"] = 1, ["message"] = "", ["data"] = data };
                shift["allAmount"] = data["sumInfo"]["amount"];
                shift["createTime"] = Now;
            }
            shift["printCount"] = (int)shift["printCount"] + 1;
            return Ok(null, "交班成功");
        }

        static R ShiftList(Q q)
        {
            HashSet<string> staff = new HashSet<string>(q.A("staffList").Select(x => x.ToString()));
            IEnumerable<JObject> list = All("shifts").Reverse().Where(s => Str(s["endTime"]) != "" && InRange(s["endTime"], q)
                && (q.L("codeId") == 0 || (long)s["codeId"] == q.L("codeId")) && (staff.Count == 0 || staff.Contains(Str(s["userid"]))));
            return Ok(Page(list.Select(s =>
            {
                JObject o = Clone(s), u = Find("users", "userId", (long)s["userid"]);
                foreach (string k in new[] { "realname", "username", "number", "cellphone" }) o[k] = u[k];
                return o;
            }), q, "recordList", "moreRecordList"));
        }

        // ---------------- kitchen printing ----------------
        static R SavePrinter(Q q)
        {
            JArray devices = (JArray)S["kitchen"]["deviceList"];
            JObject d = devices.OfType<JObject>().FirstOrDefault(x => (long)x["id"] == q.L("id"));
            string action = q.S("action");
            if (action != "add" && d == null) return Fail("打印机不存在");
            if (action == "del") { d.Remove(); return Ok(null, "删除成功"); }
            if (action == "add") devices.Add(d = new JObject { ["id"] = NewId(), ["templateList"] = new JArray() });
            foreach (string k in new[] { "printerName", "printerTag" }) d[k] = q.S(k);
            foreach (string k in new[] { "type", "comRate", "useTranspond", "instructType" }) d[k] = q.I(k);
            return Ok(null, "保存成功");
        }

        static R SaveTemplate(Q q)
        {
            JArray devices = (JArray)S["kitchen"]["deviceList"];
            JObject t = devices.SelectMany(x => ((JArray)x["templateList"]).OfType<JObject>()).FirstOrDefault(x => (long)x["id"] == q.L("id"));
            JObject d = devices.OfType<JObject>().FirstOrDefault(x => (long)x["id"] == q.L("deviceId"));
            string action = q.S("action");
            if (action != "add" && t == null) return Fail("模板不存在");
            if (action == "del") { t.Remove(); return Ok(null, "删除成功"); }
            if (d == null) return Fail("打印机不存在");
            if (action == "add") t = new JObject { ["id"] = NewId() };
            else t.Remove();
            ((JArray)d["templateList"]).Add(t);
            t["deviceId"] = d["id"];
            t["name"] = q.S("name");
            foreach (string k in new[] { "type", "printCount", "scaleType" }) t[k] = q.I(k);
            t["area"] = new JArray(q.A("area").Select(a => (long)a));
            return Ok(null, "保存成功");
        }

        // ---------------- the customer side, for tests ----------------
        /// <summary>A customer places an online order (a copy of a seeded one of that module): it is stored and pushed (2001).</summary>
        static R TestNewOrder(Q q)
        {
            string module = q.Has("module") ? q.S("module") : "takeOut";
            // a copy of the seed's first order of the module, as it was before it was handled
            JObject tpl = ((JArray)Seed["orders"]).OfType<JObject>().FirstOrDefault(o => Str(o["module"]) == module);
            if (tpl == null) return Fail("没有该类型的订单");
            JObject o2 = Clone(tpl), t = Clone(((JArray)Seed["trades"]).OfType<JObject>().First(x => (long)x["tradeId"] == (long)tpl["tradeId"]));
            long id = NewId();
            t["tradeId"] = NewId();
            t["orderId"] = id;
            t["createTime"] = t["payTime"] = Now;
            t["refundList"] = new JArray();
            t["refundAmount"] = 0m;
            t["refundStatus"] = 0;
            t["payStatus"] = "SUCCESS";
            Arr("trades").Add(t);
            o2["orderId"] = id;
            o2["tradeId"] = t["tradeId"];
            o2["apiOrderStatus"] = 1;
            o2["acceptStatus"] = 0;
            o2["orderStatus"] = 0;
            o2["afterSaleStatus"] = 0;
            o2["deliverStatus"] = module == "takeOut" ? 0 : -1;
            o2["deliverType"] = 0;
            o2["deliverInfo"] = new JArray();
            o2["refundDetailList"] = new JArray();
            o2["createTime"] = Now;
            o2["isSm"] = false;
            o2["dailySerialNumber"] = Arr("orders").Count + 1;
            o2.Remove("remindInfo");
            foreach (JObject d in ((JArray)o2["detailList"]).OfType<JObject>()) { d["detailId"] = NewId(); d["orderId"] = id; d["cancelCount"] = 0; }
            Arr("orders").Add(o2);
            Push(2001, new JObject { ["taskId"] = NewId(), ["orderId"] = id, ["module"] = module });
            return Ok(OrderOut(o2));
        }

        /// <summary>The member scans the deposit's QR code and confirms it: the next checkAcceptOrderSuccess poll stores the items.</summary>
        static R TestDepositConfirm(Q q)
        {
            // without an orderId: the newest deposit still waiting for its member
            JObject o = q.Has("orderId") ? Find("depositOrders", "id", q.L("orderId")) : All("depositOrders").LastOrDefault(x => (int)x["status"] == 0);
            if (o == null) return Fail("寄存单不存在");
            o["confirmed"] = 1;
            return Ok();
        }

        /// <summary>A customer pays by scanning the shop's code: a trade and a broadcast, pushed (2000) or kept for Order/getBroadcast.</summary>
        static R TestCustomerPay(Q q)
        {
            decimal amount = q.Has("amount") ? q.D("amount") : 10m;
            string payType = q.Has("payType") ? q.S("payType") : "wx_pay";
            Q cq = new Q { User = All("users").First(), B = new JObject { ["fromType"] = "qrcode" } };
            JObject t = NewTrade(cq, "pay", payType, amount, amount, 0, 1);
            JObject b = new JObject { ["id"] = NewId(), ["content"] = PayName(payType) + "收款" + Money(amount) + "元", ["data"] = TradeOut(t) };
            Arr("broadcasts").Add(b);
            Push(2000, new JObject { ["taskId"] = NewId(), ["broadcastList"] = new JArray(b.DeepClone()) });
            return Ok(b.DeepClone());
        }

        /// <summary>The rider of a delivery cancels: the order waits for a new rider and the shop is told (2005).</summary>
        static R TestRiderCancel(Q q)
        {
            JObject o = Order(q.L("orderId"));
            if (o == null || (int)o["apiOrderStatus"] != 8) return Fail("该订单不在骑手配送中");
            o["deliverStatus"] = 0;
            o["deliverStatusText"] = "待骑手接单";
            ((JArray)o["deliverInfo"]).Add(DeliverInfo(10, -1, "骑手取消"));
            Push(2005, new JObject { ["orderId"] = o["orderId"], ["taskId"] = NewId(), ["module"] = o["module"] });
            return Ok(OrderOut(o));
        }
    }
}
