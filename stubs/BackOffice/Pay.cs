// Stands in for the back-office server: payments with their discounts, trades and refunds over the in-memory store.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace BackOffice
{
    partial class Server
    {
        static JObject Trade(long id) { return Find("trades", "tradeId", id); }
        static bool Paid(JObject t) { return Str(t["payStatus"]) == "SUCCESS" || Str(t["payStatus"]) == "OPERATE_SUCCESS" || Str(t["payStatus"]) == "REVOKED"; }
        static string PayName(string payType) { return Named("payTypeNames", payType); }
        /// <summary>A trade's module as the client names it (ApplicationConfig: pay 收款, recharge 会员充值, eatIn 堂食 ...), for a refund's module_text, the refund slip's 交易类型.</summary>
        static string ModuleName(string module) { return Named("moduleNames", module); }
        /// <summary>The key's name in the seed's table of names; the key itself when the table has none.</summary>
        static string Named(string table, string key) { string s = Str(S[table][key ?? ""]); return s != "" ? s : key; }

        static JObject NewTrade(Q q, string module, string payType, decimal order, decimal income, long memberId, int posType)
        {
            JObject u = q.User;
            long id = NewId();
            JObject t = new JObject
            {
                ["tradeId"] = id, ["merchantId"] = S["merchantInfo"]["merchantId"], ["shopId"] = S["shopInfo"]["shopId"], ["userId"] = u["userId"],
                ["realname"] = u["realname"], ["username"] = u["username"], ["number"] = u["number"], ["cellphone"] = u["cellphone"], ["memberId"] = memberId,
                ["codeId"] = DeskOf(q), ["wordRecordId"] = 0, ["module"] = module, ["fromType"] = q.Has("fromType") ? q.S("fromType") : "pc_cashier",
                ["payType"] = payType, ["payTypeText"] = PayName(payType), ["payStatus"] = posType == 2 ? "OPERATE_SUCCESS" : "SUCCESS",
                ["payStatusText"] = posType == 2 ? "押金已冻结" : "支付成功", ["payTime"] = Now, ["createTime"] = Now, ["operateTime"] = Now, ["payError"] = "",
                ["remark"] = q.S("remark"), ["orderAmount"] = order, ["memberCoupon"] = 0m, ["activityCoupon"] = 0m, ["cardCoupon"] = 0m,
                ["pointDeduction"] = 0m, ["noDiscountAmount"] = q.D("unDiscountAmount"), ["incomeAmount"] = income, ["refundAmount"] = 0m, ["amount"] = income,
                ["couponFee"] = 0m, ["settlementTotalFee"] = income, ["isPaid"] = 1, ["refundStatus"] = 0, ["posType"] = posType,
                ["posTypeText"] = posType == 2 ? "押金" : posType == 4 ? "押金完成" : "普通收款", ["printCount"] = 0, ["type"] = 0, ["relevancePosType"] = 0,
                ["relevanceTradeId"] = 0, ["refundId"] = 0, ["transactionId"] = payType == "cash" ? "" : "4200000000" + id.ToString("D18"), ["sn"] = "",
                ["cardNum"] = "", ["isFromFacePay"] = q.I("isFromFacePay"), ["orderId"] = 0, ["reserveOrderId"] = 0, ["merchantUserName"] = u["realname"],
                ["content"] = "", ["unionMerchantId"] = "", ["unionMerchantName"] = "", ["unionTerminalId"] = "", ["unionTradeNo"] = "", ["unionReferenceNo"] = "",
                ["refundList"] = new JArray(), ["consumeCoupons"] = new JArray(), ["spentPoint"] = 0, ["earnPoint"] = 0,
                // the member's consumptions so far; a consumption counts itself once it is paid
                ["consumeCount"] = memberId == 0 ? 0 : Member(memberId)["consumeTimes"]
            };
            Arr("trades").Add(t);
            return t;
        }

        static JObject TradeOut(JObject t)
        {
            JObject o = Clone(t);
            o["memberInfo"] = MemberOut(Member((long)t["memberId"]));
            o["consumeCouponList"] = new JArray(All("couponRecords").Where(r => (long)r["tradeId"] == (long)t["tradeId"]).Select(r => r.DeepClone()));
            return o;
        }

        static JObject PayResult(JObject t, JObject m, string status)
        {
            return new JObject
            {
                ["tradeId"] = t == null ? 0 : t["tradeId"], ["memberId"] = m == null ? 0 : m["memberId"], ["payType"] = t == null ? "" : t["payType"],
                ["nickname"] = m == null ? "" : m["nickname"], ["cellphone"] = m == null ? "" : m["cellphone"],
                ["member_status_text"] = m == null ? "" : m["memberStatusText"], ["payStatus"] = status, ["amount"] = t == null ? 0 : t["incomeAmount"],
                ["remainPoint"] = m == null ? 0 : m["remainPoint"], ["baseAmount"] = m == null ? 0 : m["baseAmount"], ["giftAmount"] = m == null ? 0 : m["giftAmount"],
                ["remainAmount"] = m == null ? 0 : Dec(m["baseAmount"]) + Dec(m["giftAmount"]), ["memberCoupon"] = t == null ? 0 : t["memberCoupon"],
                ["pointDeduction"] = t == null ? 0 : t["pointDeduction"], ["cardCoupon"] = t == null ? 0 : t["cardCoupon"], ["activityCoupon"] = 0,
                ["couponFee"] = 0, ["settlementTotalFee"] = t == null ? 0 : t["incomeAmount"], ["orderAmount"] = t == null ? 0 : t["orderAmount"]
            };
        }

        // ---------------- discounts: member level, chosen coupons, points (100 points = 1 yuan) ----------------
        class Price { public decimal Base, MemberCoupon, CardCoupon, Point, Income; public int Spent; public List<JObject> Cards = new List<JObject>(); public string Error; }

        /// <summary>A coupon's threshold (leastCost) is measured on the discountable amount, its value taken from what is left to pay.</summary>
        static decimal CouponValue(JObject tpl, decimal rest)
        {
            decimal v = Str(tpl["cardType"]) == "DISCOUNT" ? Math.Round(rest * (10 - Dec(tpl["discount"])) / 10, 2) : Dec(tpl["reduceCost"]);
            return Math.Min(v, rest);
        }

        static Price Calc(JObject m, decimal payAmount, decimal unDiscount, JArray cardList, int point)
        {
            Price p = new Price { Base = Math.Max(0, payAmount - unDiscount) };
            if (m != null)
            {
                decimal rate = Level(m) == null ? 10 : Dec(Level(m)["discount"]);
                if (rate > 0 && rate < 10) p.MemberCoupon = Math.Round(p.Base * (10 - rate) / 10, 2);
                decimal rest = p.Base - p.MemberCoupon;
                foreach (JObject sel in cardList.OfType<JObject>())
                {
                    JObject c = All("memberCoupons").FirstOrDefault(x => Str(x["cardMemberRelationId"]) == Str(sel.GetValue("cardMemberRelationId", StringComparison.OrdinalIgnoreCase)));
                    if (c == null || (long)c["memberId"] != (long)m["memberId"] || (int)c["cardStatus"] != 1) { p.Error = "所选卡券不可用"; return p; }
                    JObject tpl = Find("couponTemplates", "cardInfoId", (long)c["cardInfoId"]);
                    if (p.Base < Dec(tpl["leastCost"])) { p.Error = Str(tpl["title"]) + "未满足使用门槛"; return p; }
                    decimal v = CouponValue(tpl, rest);
                    rest -= v;
                    p.CardCoupon += v;
                    p.Cards.Add(c);
                }
                if (p.Cards.Count > 1 && p.Cards.Any(c => (int)Find("couponTemplates", "cardInfoId", (long)c["cardInfoId"])["limitSuperposed"] == 1)) { p.Error = "所选卡券不可叠加使用"; return p; }
                if (point > 0)
                {
                    decimal ded = Math.Min(Math.Min(point, (int)Dec(m["remainPoint"])) / 100m, payAmount - p.MemberCoupon - p.CardCoupon);
                    p.Spent = (int)(ded * 100);
                    p.Point = p.Spent / 100m;
                }
            }
            p.Income = payAmount - p.MemberCoupon - p.CardCoupon - p.Point;
            return p;
        }

        /// <summary>PayCardResult: the amounts after discount, the member's coupons with what can be chosen, the point tiers.</summary>
        static JObject CardResult(JObject m, Price p, JArray selected, string payType)
        {
            HashSet<string> ids = new HashSet<string>(selected.OfType<JObject>().Select(s => Str(s.GetValue("cardMemberRelationId", StringComparison.OrdinalIgnoreCase))));
            bool exclusive = p.Cards.Any(c => (int)Find("couponTemplates", "cardInfoId", (long)c["cardInfoId"])["limitSuperposed"] == 1);
            JArray cards = new JArray();
            foreach (JObject c in All("memberCoupons").Where(c => (long)c["memberId"] == (long)m["memberId"] && (int)c["cardStatus"] == 1))
            {
                JObject tpl = Find("couponTemplates", "cardInfoId", (long)c["cardInfoId"]);
                bool chosen = ids.Contains(Str(c["cardMemberRelationId"]));
                string reason = p.Base < Dec(tpl["leastCost"]) ? "未满足使用门槛"
                    : !chosen && ids.Count > 0 && (exclusive || (int)tpl["limitSuperposed"] == 1) ? "不可与已选卡券叠加使用" : null;
                cards.Add(new JObject
                {
                    ["cardMemberRelationId"] = c["cardMemberRelationId"], ["title"] = tpl["title"], ["couponText"] = tpl["couponText"],
                    ["limitSuperposedText"] = tpl["limitSuperposedText"], ["leastCost"] = Money(Dec(tpl["leastCost"])), ["cardType"] = tpl["cardType"],
                    ["canUse"] = reason == null ? 1 : 0, ["reason"] = reason == null ? new JArray() : new JArray(reason), ["limitSuperposed"] = tpl["limitSuperposed"]
                });
            }
            JArray tiers = new JArray();
            foreach (int n in new[] { 100, 200, 500, 1000, 2000, 5000 })
                if (n <= Dec(m["remainPoint"]) && n / 100m <= p.Income + p.Point) tiers.Add(new JObject { ["spentPoint"] = n, ["pointDeduction"] = n / 100m });
            JObject lv = Level(m);
            return new JObject
            {
                ["discountParams"] = new JObject
                {
                    ["incomeAmount"] = p.Income, ["memberCoupon"] = p.MemberCoupon, ["cardCoupon"] = p.CardCoupon, ["pointDeduction"] = p.Point,
                    ["pointDeductionDetail"] = new JObject { ["pointList"] = tiers },
                    ["memberCouponDetail"] = new JObject { ["discount"] = lv == null ? 10 : lv["discount"], ["text"] = lv == null ? "" : Str(lv["levelName"]) + Dec(lv["discount"]).ToString("0.#") + "折" }
                },
                ["cardData"] = new JObject { ["cardList"] = cards, ["canUse"] = cards.Count(c => (int)c["canUse"] == 1), ["canNotUse"] = cards.Count(c => (int)c["canUse"] == 0) },
                ["memberInfo"] = new JObject { ["id"] = m["memberId"], ["cardNumber"] = m["cardNumber"], ["nickname"] = m["nickname"], ["remainAmount"] = Money(Dec(m["baseAmount"]) + Dec(m["giftAmount"])) },
                ["payType"] = payType
            };
        }

        static R CouponStatic(Q q)
        {
            JObject m = Member(q.L("memberId"));
            if (m == null) return Fail("查无会员");
            Price p = Calc(m, q.D("payAmount"), q.D("unDiscountAmount"), q.A("cardList"), q.S("usePoint").ToLower() == "false" ? 0 : q.I("point"));
            if (p.Error != null) return Fail(p.Error);
            return Ok(CardResult(m, p, q.A("cardList"), q.S("payType")));
        }

        /// <summary>
        /// Pays: an 18-digit code pays by its channel; member_wallet (the tab, or a code 1636 + the member's 14-digit card number)
        /// spends the balance (-4 when short); cash and the offline bank-card types need no code. checkMember 1 with a member who has
        /// usable coupons and none chosen answers -6. posType 2 freezes a deposit, posType 4 completes the deposit oldTradeId.
        /// </summary>
        static R MicroPay(Q q)
        {
            int posType = q.I("posType");
            string code = q.S("authCode"), payType = q.S("payType");
            decimal amount = q.D("payAmount");
            JObject m = Member(q.L("memberId")), old = null;
            if (Regex.IsMatch(code, @"^1636\d{14}$"))
            {
                payType = "member_wallet";
                m = m ?? Find("members", "cardNumber", code.Substring(4));
            }
            if (posType == 4)
            {
                old = Trade(q.L("oldTradeId"));
                if (old == null || (int)old["posType"] != 2 || Str(old["payStatus"]) != "OPERATE_SUCCESS" || (int)old["relevancePosType"] == 4) return PayFail(q, payType, "该押金流水不可完成");
                if (amount > Dec(old["incomeAmount"])) return PayFail(q, payType, "消费金额不能大于押金金额");
                payType = Str(old["payType"]);
                m = m ?? Member((long)old["memberId"]);
            }
            else if (payType != "member_wallet" && payType != "cash" && payType != "union_offline" && !Regex.IsMatch(code, @"^\d{18}$"))
                return PayFail(q, payType, "付款码无效，请扫描18位付款码");
            if (amount <= 0) return PayFail(q, payType, "支付金额必须大于0");
            if (payType == "member_wallet" && m == null) return PayFail(q, payType, "未找到会员");
            if (payType == "" && code != "") payType = code.StartsWith("62") ? "union_online" : Regex.IsMatch(code, @"^(10|11|12|13|14|15)") ? "wx_pay" : "ali_pay";
            Price p = Calc(posType == 2 ? null : m, amount, q.D("unDiscountAmount"), q.A("cardList"), q.I("point"));
            if (p.Error != null) return PayFail(q, payType, p.Error);
            if (q.I("checkMember") == 1 && m != null && posType != 2 && posType != 4 && p.Cards.Count == 0
                && All("memberCoupons").Any(c => (long)c["memberId"] == (long)m["memberId"] && (int)c["cardStatus"] == 1
                    && p.Base >= Dec(Find("couponTemplates", "cardInfoId", (long)c["cardInfoId"])["leastCost"])))
                return new R(-6, "会员有可用卡券", CardResult(m, p, new JArray(), payType));
            if (payType == "member_wallet" && Dec(m["baseAmount"]) + Dec(m["giftAmount"]) < p.Income)
            {
                JObject r = PayResult(null, m, "NOTENOUGH");
                r["payType"] = payType;
                return new R(-4, "会员余额不足", r);
            }
            JObject t = NewTrade(q, "pay", payType, amount, p.Income, m == null ? 0 : (long)m["memberId"], posType == 2 ? 2 : posType == 4 ? 4 : 1);
            t["memberCoupon"] = p.MemberCoupon;
            t["cardCoupon"] = p.CardCoupon;
            t["pointDeduction"] = p.Point;
            if (payType == "member_wallet")
            {
                decimal fromBase = Math.Min(Dec(m["baseAmount"]), p.Income);
                Wallet(m, -fromBase, -(p.Income - fromBase), "消费", q.S("remark"));
                t["walletBase"] = fromBase;
                t["walletGift"] = p.Income - fromBase;
            }
            foreach (JObject c in p.Cards) { UseCoupon(c, q, (long)t["tradeId"]); ((JArray)t["consumeCoupons"]).Add(c["cardMemberRelationId"]); }
            if (m != null && posType != 2)
            {
                Points(m, -p.Spent, "积分抵扣", "", q, (long)t["tradeId"]);
                t["spentPoint"] = p.Spent;
                t["earnPoint"] = (int)Math.Floor(p.Income);
                Points(m, (int)Math.Floor(p.Income), "消费赠送", "", q, (long)t["tradeId"]);
                m["consumeTimes"] = (int)m["consumeTimes"] + 1;
                t["consumeCount"] = m["consumeTimes"];
                m["consumeAmount"] = Dec(m["consumeAmount"]) + p.Income;
                m["spentAmount"] = Dec(m["spentAmount"]) + p.Income;
            }
            if (old != null)
            {
                old["relevancePosType"] = 4;
                old["relevanceTradeId"] = t["tradeId"];
                t["relevancePosType"] = 2;
                t["relevanceTradeId"] = old["tradeId"];
            }
            return Ok(PayResult(t, m, Str(t["payStatus"])), "支付成功");
        }

        /// <summary>A failed payment is kept as a trade with payStatus PAYERROR, so queryTrade answers it too.</summary>
        static R PayFail(Q q, string payType, string message)
        {
            JObject t = NewTrade(q, "pay", payType ?? "", q.D("payAmount"), 0, q.L("memberId"), 1);
            t["payStatus"] = "PAYERROR";
            t["payStatusText"] = "支付失败";
            t["payError"] = message;
            t["isPaid"] = 0;
            return Fail(message, PayResult(t, null, "PAYERROR"));
        }

        static R Recharge(Q q)
        {
            JObject m = Member(q.L("memberId")), plan = q.L("rechargeId") == 0 ? null : Find("rechargePlans", "rechargeId", q.L("rechargeId"));
            string payType = q.S("payType");
            if (m == null) return Fail("查无会员");
            if (q.L("rechargeId") != 0 && plan == null) return Fail("充值方案不存在");
            decimal amount = plan == null ? q.D("amount") : Dec(plan["baseCash"]), gift = plan == null ? q.D("giftAmount") : Dec(plan["giftCash"]);
            if (amount <= 0) return Fail("充值金额必须大于0");
            if (payType == "member_wallet") return Fail("会员钱包不能用于充值");
            if (payType != "cash" && payType != "union_offline" && payType != "union_qrcode" && !Regex.IsMatch(q.S("authCode"), @"^\d{18}$"))
            {
                R fail = PayFail(q, payType, "付款码无效，请扫描18位付款码");
                Arr("trades").Last["module"] = "recharge";
                return fail;
            }
            JObject t = NewTrade(q, "recharge", payType, amount, amount, (long)m["memberId"], 1);
            t["giftAmount"] = gift;
            Wallet(m, amount, gift, "充值", q.S("remark"));
            if (plan != null)
            {
                Points(m, (int)Dec(plan["giftPoint"]), "充值赠送", "", q, (long)t["tradeId"]);
                t["giftPoint"] = (int)Dec(plan["giftPoint"]);
                t["issuedCoupons"] = new JArray(((JArray)plan["giftCardIds"]).Select(id => IssueCoupon(m, (long)id)["cardMemberRelationId"]));
                t["issuedTimes"] = new JArray(((JArray)plan["giftTimesIds"]).Select(id => IssueTimesCard(m, (long)id, 0, q)["recordId"]));
                // A plan raises the level, never lowers it.
                JObject up = Find("levels", "levelId", (long)plan["upgradeMemberLevelId"]);
                if (up != null && (Level(m) == null || (int)up["levelSort"] > (int)Level(m)["levelSort"])) m["levelId"] = up["levelId"];
            }
            return Ok(PayResult(t, m, "SUCCESS"), "充值成功");
        }

        // ---------------- refunds ----------------
        /// <summary>Refunds fee on a trade: the refund record, the trade's refund state, and the reverse effects on the member.</summary>
        static JObject DoRefund(JObject t, decimal fee, string remark, Q q, out string err)
        {
            err = null;
            decimal left = Dec(t["incomeAmount"]) - Dec(t["refundAmount"]);
            JObject m = Member((long)t["memberId"]);
            if (Str(t["payStatus"]) != "SUCCESS" && Str(t["payStatus"]) != "OPERATE_SUCCESS") err = "该流水不可退款";
            else if (fee <= 0) err = "退款金额必须大于0";
            else if (fee > left) err = "退款金额超出可退金额" + Money(left);
            else if (Str(t["module"]) == "recharge" && m != null && Dec(m["baseAmount"]) < fee) err = "会员余额不足，无法退款";
            if (err != null) return null;
            bool full = fee == left;
            JObject r = new JObject
            {
                ["refundId"] = NewId(), ["tradeId"] = t["tradeId"], ["merchantId"] = t["merchantId"], ["shopId"] = t["shopId"], ["userId"] = q.Uid,
                ["memberId"] = t["memberId"], ["wordRecordId"] = 0, ["module"] = t["module"], ["fromType"] = "pc_cashier", ["refundAmount"] = fee,
                ["refundStatus"] = 1, ["refund_status_text"] = "退款成功", ["refundMessage"] = "", ["refundTime"] = Now, ["createTime"] = Now, ["remark"] = remark,
                ["printCount"] = 0, ["posType"] = t["posType"], ["posTypeText"] = t["posTypeText"], ["retryTime"] = "", ["from_type_text"] = "收银台",
                ["module_text"] = ModuleName(Str(t["module"])), ["userInfo"] = q.User == null ? null : UserInfo(q.User)
            };
            ((JArray)t["refundList"]).Add(r);
            t["refundAmount"] = Dec(t["refundAmount"]) + fee;
            t["refundId"] = r["refundId"];
            t["refundStatus"] = full ? 2 : 1;
            t["payStatusText"] = full ? "已退款" : "部分退款";
            if ((int)t["posType"] == 2 && full) { t["payStatus"] = "REVOKED"; t["payStatusText"] = "已撤销"; }
            if (m == null) return r;
            if (Str(t["payType"]) == "member_wallet")
            {
                decimal back = Math.Min(fee, Dec(t["walletBase"]));
                Wallet(m, back, fee - back, "退款", remark);
            }
            if (Str(t["module"]) == "recharge")
            {
                Wallet(m, -fee, full ? -Math.Min(Dec(t["giftAmount"]), Dec(m["giftAmount"])) : 0, "充值退款", remark);
                if (full)
                {
                    Points(m, -Math.Min((int)Dec(t["giftPoint"]), (int)Dec(m["remainPoint"])), "充值退款", remark, q, (long)t["tradeId"]);
                    foreach (JToken id in t["issuedCoupons"] ?? new JArray()) Find("memberCoupons", "cardMemberRelationId", id)["cardStatus"] = 3;
                    foreach (JToken id in t["issuedTimes"] ?? new JArray()) Find("memberTimesCards", "recordId", id)["cardStatus"] = 3;
                }
            }
            else if (full)
            {
                Points(m, (int)t["spentPoint"] - Math.Min((int)t["earnPoint"], (int)Dec(m["remainPoint"]) + (int)t["spentPoint"]), "退款", remark, q, (long)t["tradeId"]);
                foreach (JToken id in t["consumeCoupons"]) { JObject c = Find("memberCoupons", "cardMemberRelationId", id); c["cardStatus"] = 1; c["cardUseTime"] = ""; }
            }
            return r;
        }

        static R PayRefund(Q q)
        {
            JObject t = Trade(q.L("tradeId"));
            if (t == null) return Fail("流水不存在");
            if (q.I("cardCheck") == 1 && Str(t["module"]) == "recharge")
            {
                // Cards the recharge gave and the member has used: status 0 with data, the client asks and re-sends with cardCheck 0.
                JArray used = new JArray(), usedTimes = new JArray();
                foreach (JToken id in t["issuedCoupons"] ?? new JArray())
                {
                    JObject c = Find("memberCoupons", "cardMemberRelationId", id);
                    if ((int)c["cardStatus"] == 2) used.Add(new JObject { ["title"] = CouponOut(c)["title"], ["originTimes"] = 1, ["remainTimes"] = 0 });
                }
                foreach (JToken id in t["issuedTimes"] ?? new JArray())
                {
                    JObject c = Find("memberTimesCards", "recordId", id);
                    if ((int)c["retainTimes"] < (int)c["num"]) usedTimes.Add(new JObject { ["title"] = TimesOut(c)["title"], ["originTimes"] = c["num"], ["remainTimes"] = c["retainTimes"] });
                }
                if (used.Count + usedTimes.Count > 0)
                    return Fail("充值赠送的卡券已使用", new JObject { ["useCardList"] = used, ["giftCardList"] = new JArray(), ["useTimesCardList"] = usedTimes });
            }
            string err;
            JObject r = DoRefund(t, q.D("refundFee"), q.S("remark"), q, out err);
            if (r == null) return Fail(err);
            return Ok(new JObject
            {
                ["tradeRefundId"] = r["refundId"], ["refundInfo"] = r.DeepClone(), ["userInfo"] = UserInfo(q.User), ["memberInfo"] = MemberOut(Member((long)t["memberId"])),
                ["useCardList"] = new JArray(), ["giftCardList"] = new JArray(), ["useTimesCardList"] = new JArray()
            }, "退款成功");
        }

        // ---------------- trade lists ----------------
        /// <summary>A refund is listed as a row of its own (type 2), dated when it was made, by whom it made it.</summary>
        static JObject RefundRow(JObject t, JObject r)
        {
            JObject o = Clone(t);
            o["type"] = 2; o["refundId"] = r["refundId"]; o["incomeAmount"] = r["refundAmount"]; o["userId"] = r["userId"];
            o["realname"] = r["userInfo"] is JObject u ? u["realname"] : t["realname"]; o["createTime"] = r["createTime"]; o["payTime"] = r["createTime"];
            o["remark"] = r["remark"]; o["payStatus"] = "REFUND"; o["payStatusText"] = r["refund_status_text"]; o["refundList"] = new JArray();
            return o;
        }

        static R TradeList(Q q)
        {
            IEnumerable<JObject> rows = All("trades").Concat(All("trades").SelectMany(t => t["refundList"].OfType<JObject>().Select(r => RefundRow(t, r))).ToList());
            IEnumerable<JObject> list = rows.Reverse().Where(t => InRange(t["createTime"], q));
            if (q.Has("tradeId")) list = list.Where(t => Str(t["tradeId"]) == q.S("tradeId"));
            if (q.Has("memberId")) list = list.Where(t => Str(t["memberId"]) == q.S("memberId"));
            if (q.Has("mode")) list = list.Where(t => Str(t["module"]) == q.S("mode"));
            if (q.Has("beginAmount")) list = list.Where(t => Dec(t["incomeAmount"]) >= q.D("beginAmount"));
            if (q.Has("endAmount")) list = list.Where(t => Dec(t["incomeAmount"]) <= q.D("endAmount"));
            if (q.L("codeId") != 0) list = list.Where(t => (long)t["codeId"] == q.L("codeId"));
            if (q.Has("relevancePosType")) list = list.Where(t => (int)t["posType"] == 2 && (int)t["relevancePosType"] == q.I("relevancePosType"));
            HashSet<string> staff = new HashSet<string>(q.A("staffList").Select(x => x.ToString())), types = new HashSet<string>(q.A("payTypeList").Select(x => x.ToString())),
                status = new HashSet<string>(q.A("payStatusList").Select(x => x.ToString())), pos = new HashSet<string>(q.A("posTypeList").Select(x => x.ToString()));
            if (staff.Count > 0) list = list.Where(t => staff.Contains(Str(t["userId"])));
            if (types.Count > 0) list = list.Where(t => types.Contains(Str(t["payType"])));
            if (status.Count > 0) list = list.Where(t => status.Contains(Str(t["payStatus"])) || status.Contains("REFUND") && (int)t["refundStatus"] > 0);
            if (pos.Count > 0) list = list.Where(t => pos.Contains(Str(t["posType"])));
            string s = q.S("search");
            list = list.Where(t => Like(Str(t["tradeId"]), s) || Like(Str(t["transactionId"]), s) || Like(Str(t["remark"]), s)).ToList();
            JObject o = Page(list.Select(TradeOut), q, "tradeList", "moreTradeList");
            List<JObject> paid = list.Where(Paid).ToList();
            o["sumInfo"] = new JObject
            {
                ["incomeAmount"] = Money(paid.Sum(t => Dec(t["incomeAmount"]))), ["incomeCount"] = paid.Count.ToString(),
                ["refundAmount"] = Money(paid.Sum(t => Dec(t["refundAmount"]))), ["refundCount"] = paid.Sum(t => ((JArray)t["refundList"]).Count).ToString()
            };
            return Ok(o);
        }

        static R TradeDetail(Q q)
        {
            JObject t = Trade(q.L("tradeId"));
            if (t == null) return Fail("流水不存在");
            JObject o = TradeOut(t);
            // A guest's receipt carries a point ticket worth the paid amount, for the customer to claim.
            if (q.I("isPrintPointTicket") == 1 && (long)t["memberId"] == 0 && Str(t["payStatus"]) == "SUCCESS")
            {
                if (t["pointTicket"] == null) t["pointTicket"] = PointTicket((int)Math.Floor(Dec(t["incomeAmount"])), (long)t["tradeId"]);
                o["pointTicket"] = t["pointTicket"].DeepClone();
            }
            return Ok(o);
        }
    }
}
